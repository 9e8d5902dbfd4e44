/*
 * Looks up single rows of several entity types by key, and gives one entity type a filtered search
 * query. Each ByKey method builds a one-entry list holding a single property/operator/value
 * condition (key == argument). It serializes that list to a string, passes it to the matching
 * ByEntitySearchNoAssociations query with an empty second argument, and returns the first row or
 * null. The search method at the end takes the same serialized list format. It authorizes the
 * caller once per service instance through IsSecure, turns the criteria plus an optional second
 * expression into an Entity SQL where clause with parameters, and hands that clause to the
 * entity's OnSearchingReplacement.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
   using Beltaro.Administrativo.BM;
   using Beltaro.Business.Common;
   using Beltaro.Business.Tools;
   using Beltaro.Data;
   using Beltaro.Documento.BM;
   using Beltaro.Financeiro.BM.Contracts;
   using Beltaro.LinqExtensions;
   using Beltaro.Operacional.BM;
   using Beltaro.Tools;
   using System;
   using System.Collections.Generic;
   using System.ComponentModel.DataAnnotations;
   using System.Data;
   using System.Data.Common;
   using System.Data.Entity;
   using System.Data.Entity.Core.EntityClient;
   using System.Data.Entity.Core.Objects;
   using System.Linq;
   using System.ServiceModel.DomainServices.Hosting;
   using System.ServiceModel.DomainServices.Server;

   // Implements application logic using the BeltaroAdministrativo context.
   public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
   {
      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalItemEntradaImpostoPorItem GetLnfNotaFiscalItemEntradaImpostoPorItemByKey(int idNotaFiscalItemEntradaImposto)
      {
         // The search methods take a list of EntitySearch entries, so even a single key condition
         // is wrapped in a list; here it holds exactly one entry.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         // The name given to the search matches the returned entity type,
         // LnfNotaFiscalItemEntradaImpostoPorItem; the ByKey methods below keep that pairing as
         // well.
         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalItemEntradaImpostoPorItem");

         // The three expressions are added in the order property, operator, value, and together
         // read as the single condition IdNotaFiscalItemEntradaImposto ==
         // idNotaFiscalItemEntradaImposto. The property name is a plain string, so renaming the
         // entity property is not caught by the compiler.
         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdNotaFiscalItemEntradaImposto"
         });

         // The operator is also a string; every ByKey method here uses "==", so each one is an
         // exact key match.
         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         // The key is stored as an object, so its int type travels with it into the serialized
         // string; for an argument of 15 the condition becomes IdNotaFiscalItemEntradaImposto ==
         // 15.
         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idNotaFiscalItemEntradaImposto
         });

         // Only one search entry is added, so the query is filtered on this single condition.
         entitySearchList.Add(entitySearch);

         // The query methods take the criteria as a string, so the list is serialized with the
         // same SerializationManager type that the search method below uses, through
         // StringToObject, to read it back.
         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // String.Empty is passed as the second argument; in the search method below, an empty
         // value there appends no extra condition. FirstOrDefault yields null when no row has the
         // key and only the first row if several match.
         var row = GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        // The result can be null, so callers must check it before using it.
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.OperacaoFinalidade GetOperacaoFinalidadeByKey(int idFinalidadeOperacao)
      {
         // Follows the same single-condition pattern as the lookup above, filtering
         // OperacaoFinalidade on IdFinalidadeOperacao with an int key.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("OperacaoFinalidade");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdFinalidadeOperacao"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         // For idFinalidadeOperacao = 7, the serialized condition reads IdFinalidadeOperacao == 7.
         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idFinalidadeOperacao
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns null when no OperacaoFinalidade row has the given key.
         var row = GetOperacaoFinalidadeByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalEntradaParcela GetLnfNotaFiscalEntradaParcelaByKey(long idParcela)
      {
         // Same pattern with a long key, filtering LnfNotaFiscalEntradaParcela on IdParcela.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalEntradaParcela");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdParcela"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         // The long argument is stored as is, so the value carried in the criteria is the long
         // type, not an int.
         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idParcela
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching parcela, or null if none exists.
         var row = GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalItemEntradaRomaneio GetLnfNotaFiscalItemEntradaRomaneioByKey(long idNotaFiscalItemEntradaRomaneio)
      {
         // Same pattern with a long key, filtering LnfNotaFiscalItemEntradaRomaneio on
         // IdNotaFiscalItemEntradaRomaneio. It calls the NoAssociations query rather than the
         // ByEntitySearch method defined at the end of this class.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalItemEntradaRomaneio");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdNotaFiscalItemEntradaRomaneio"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idNotaFiscalItemEntradaRomaneio
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching romaneio row, or null.
         var row = GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalItemEntradaVeiculo GetLnfNotaFiscalItemEntradaVeiculoByKey(long idNotaFiscalItemEntrada)
      {
         // Same pattern with a long key, but the property filtered is IdNotaFiscalItemEntrada, so
         // the condition matches on that column of LnfNotaFiscalItemEntradaVeiculo.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalItemEntradaVeiculo");

         // The property string here is IdNotaFiscalItemEntrada; if more than one
         // LnfNotaFiscalItemEntradaVeiculo row shares that value, FirstOrDefault below keeps only
         // the first.
         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdNotaFiscalItemEntrada"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idNotaFiscalItemEntrada
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first vehicle row for that item id, or null.
         var row = GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalRateio GetLnfNotaFiscalRateioByKey(long idNotaFiscalRateio)
      {
         // Same pattern with a long key, filtering LnfNotaFiscalRateio on IdNotaFiscalRateio.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalRateio");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdNotaFiscalRateio"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idNotaFiscalRateio
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching rateio row, or null.
         var row = GetLnfNotaFiscalRateioByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalItemRateio GetLnfNotaFiscalItemRateioByKey(long idNotaFiscalItemRateio)
      {
         // Same pattern with a long key, filtering LnfNotaFiscalItemRateio on
         // IdNotaFiscalItemRateio.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalItemRateio");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdNotaFiscalItemRateio"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idNotaFiscalItemRateio
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching item rateio row, or null.
         var row = GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Administrativo.BM.CondicaoPgto GetCondicaoPgtoByKey(int idCondicaoPagamento)
      {
         // Same pattern with an int key, filtering the CondicaoPgto entity from the Administrativo
         // model on IdCondicaoPagamento.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("CondicaoPgto");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdCondicaoPagamento"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         // For idCondicaoPagamento = 3, the condition reads IdCondicaoPagamento == 3.
         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idCondicaoPagamento
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching payment condition, or null.
         var row = GetCondicaoPgtoByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.CodigoFiscalOperacao GetCodigoFiscalOperacaoByKey(int idCodigoFiscalOperacao)
      {
         // Same pattern with an int key, filtering CodigoFiscalOperacao on IdCodigoFiscalOperacao.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("CodigoFiscalOperacao");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdCodigoFiscalOperacao"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idCodigoFiscalOperacao
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching fiscal operation code, or null.
         var row = GetCodigoFiscalOperacaoByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalPagamento GetLnfNotaFiscalPagamentoByKey(int idLnfNotaFiscalPagamento)
      {
         // Same pattern with an int key, filtering LnfNotaFiscalPagamento on
         // IdLnfNotaFiscalPagamento.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalPagamento");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdLnfNotaFiscalPagamento"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idLnfNotaFiscalPagamento
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching payment row, or null.
         var row = GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalItemObsFiscoCont GetLnfNotaFiscalItemObsFiscoContByKey(long idNotaFiscalItemObsFiscoCont)
      {
         // Same pattern with a long key, filtering LnfNotaFiscalItemObsFiscoCont on
         // IdNotaFiscalItemObsFiscoCont.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalItemObsFiscoCont");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdNotaFiscalItemObsFiscoCont"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idNotaFiscalItemObsFiscoCont
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching item observation row, or null.
         var row = GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      //O Atributo IgnoreAttribute foi colocado devido a necessidade de usar o comportamento do Entity como parametro, mas futuramente será mais um problema na geração do comportamento javascript do Method
      [IgnoreAttribute]
      public Beltaro.Operacional.BM.LnfNotaFiscalObsFiscoCont GetLnfNotaFiscalObsFiscoContByKey(long idNotaFiscalObsFiscoCont)
      {
         // Same pattern with a long key, filtering LnfNotaFiscalObsFiscoCont on
         // IdNotaFiscalObsFiscoCont.
         var entitySearchList = new List<Beltaro.Tools.EntitySearch>();

         var entitySearch = new Beltaro.Tools.EntitySearch("LnfNotaFiscalObsFiscoCont");

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Property,
            Value = "IdNotaFiscalObsFiscoCont"
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Operator,
            Value = "=="
         });

         entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression
         {
            Name = Beltaro.Tools.EntitySearchExpressionName.Value,
            Value = idNotaFiscalObsFiscoCont
         });

         entitySearchList.Add(entitySearch);

         string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

         // Returns the first matching observation row, or null.
         var row = GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(serializedEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        return row;
      }

      /// <summary>
      /// The authorization attribute on the operation is also instantiated and run by hand inside
      /// the method body whenever the guard below decides the call did not come through this
      /// operation.
      /// </summary>
      [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute()]
      [IgnoreAttribute]
      public IQueryable<Beltaro.Operacional.BM.LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
      {
         // The check runs when IsSecure is false and either AuthorizationContext is null or the
         // current operation has a different name. So a direct call from another method triggers
         // the check. When the call arrives as this operation, with AuthorizationContext set, the
         // check is skipped; it is also skipped when ServiceContext or its Operation is null but
         // AuthorizationContext is set.
         if (!IsSecure && ((this.AuthorizationContext == null) || (((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch"))))
         {
            AuthorizationResult validateResult = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed throws DomainException carrying the result's message,
            // so no query is built.
            if (validateResult != AuthorizationResult.Allowed)
            {
               throw new DomainException(validateResult.ErrorMessage);
            }
            // IsSecure is instance state, so once one check passes, later calls on the same
            // service instance skip authorization in every method that tests this flag.
            this.IsSecure = true;
         }

         // A null or empty string gives an empty criteria list, which leads to no filter and the
         // "true" clause below.
         var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
         // whereClause and entitySqlParameters are filled step by step: first from the criteria
         // list, then from the optional second expression. Both steps add parameters to the same
         // collection.
         var whereClause = string.Empty;
         var entitySqlParameters = new List<ObjectParameter>();

         // Runs on entitySearchList before ReplaceFieldToFilterDataKey reads that same list, so
         // any change it makes to the filters carries into the mapped list.
         Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
         // The mapped list, tied to the LnfNotaFiscalItemEntradaRomaneio type, is used only to
         // build the where clause; entitySearchList itself is what OnSearchingReplacement
         // receives.
         var entitySearchListEDM = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Operacional.BM.LnfNotaFiscalItemEntradaRomaneio));
         // whereClause is passed by ref and filled with the Entity SQL predicate, while the values
         // go into entitySqlParameters instead of being written into the text.
         entitySearchListEDM.GetEntityQueryExpression(ref whereClause, entitySqlParameters);
         if (!jEntitySearch.IsNullOrEmpty())
         {
            // The second expression is converted against the model from GetEDM() and may add its
            // own entries to the same parameter list used by the first clause.
            var jExpressionSql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entitySqlParameters);
            if (!jExpressionSql.IsNullOrEmpty())
               whereClause = whereClause + (whereClause.IsNullOrEmpty() ? String.Empty : " And ") + jExpressionSql;
         }
         // When neither source gives a condition, the literal "true" keeps the clause valid and
         // matches every row that OnSearchingReplacement would otherwise return.
         if (whereClause.IsNullOrEmpty())
            whereClause = "true";

         // The clause, its parameters and the adjusted criteria list go to the entity's
         // OnSearchingReplacement with the service's DbContext, which builds the query; the
         // identity Select keeps the element type and adds no filter.
         var theQuery =
            Beltaro.Operacional.BM.LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(
               DbContext, whereClause,
               entitySqlParameters, entitySearchList
            ).Select(entity0 => entity0);

         // The query is returned as an IQueryable, so callers can add further operators to it
         // before it is enumerated.
         return theQuery;
      }

   }
}
