/*
 * Loads the related record collections of a PrdArtigo by querying an ArtigoDomainService, one
 * block per view name. Each block parses the caller's serialized search list again, appends a
 * filter that ties the view to this entity's keys, serializes the list back to a string and passes
 * it to the view's query on the context. The query is paged when take is positive and unpaged
 * otherwise. A collection that already holds items is kept rather than queried again, so repeated
 * calls do not refetch. PrdSkuProduto rows then get the same FillDetails call, so their own views
 * are loaded with the same arguments.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.Opl.Artigo.BV.Artigo
{
  #region PrdArtigo
  
  public partial class PrdArtigo : Entity {

    /// <summary>
    /// Fills up to ten collections on this entity. A null viewNames loads every view; otherwise a
    /// block runs only when its exact name is in the array (LINQ Contains with the default string
    /// comparer, so case matters), and an empty array loads nothing. A null or empty
    /// serializedEntitySearch starts each block from an empty list. A take of zero or less selects
    /// the unpaged query. jEntitySearch is passed unchanged to every query.
    /// </summary>
    public virtual void FillDetails(ArtigoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
    {
      // Same gate as every block below: a null viewNames, or the name present in the array.
      if (viewNames == null || viewNames.Contains("PrdArtigoBandeira"))
      {
        // The caller's string is parsed again in each block rather than once at the top. That
        // gives each view its own list, so the IdArtigo filter appended here never reaches the
        // PrdArtigoCanalVenda or later queries. Sharing one parsed list would make each block's
        // search pile onto the next.
        var _entitySearchListPrdArtigoBandeira = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // The new search is named after the target view. It is appended after whatever searches
        // the caller supplied.
        var _entitySearchPrdArtigoBandeira = new EntitySearch("PrdArtigoBandeira");

        // Each condition is three expressions in order, PROPERTY, OPERATOR, ARGUMENT, here forming
        // IdArtigo == this.IdArtigo. Splitting or reordering the three would break that condition.
        _entitySearchPrdArtigoBandeira.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoBandeira.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoBandeira.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        // Appended last, so the caller's own searches keep their positions at the front of the
        // list.
        _entitySearchListPrdArtigoBandeira.Add(_entitySearchPrdArtigoBandeira);

        // The context queries take the search as a string, so the extended list is serialized back
        // before the call.
        var _newSerializedEntitySearchPrdArtigoBandeira = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoBandeira);

        // Runs the query only when the collection is null or empty. A collection loaded earlier,
        // by another call or by the caller, is left as is even if the filters now differ. An empty
        // result leaves the collection empty, so the next call queries again.
        if (this.PrdArtigoBandeiraList == null || this.PrdArtigoBandeiraList.Count() == 0)
        {
          // A positive take selects the paged query; 0 and take are passed as its page arguments.
          // For example, take = 25 calls GetPagedPrdArtigoBandeira(search, 0, 25, jEntitySearch).
          if (take > 0)
          {
            // ToArray materializes the paged result at once, so the collection holds concrete rows
            // rather than a deferred query.
            this.PrdArtigoBandeiraList = context.GetPagedPrdArtigoBandeira(_newSerializedEntitySearchPrdArtigoBandeira, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            // With take at zero or below, the NoAssociations query is used. Select(r => r) is an
            // identity projection, and ToArray materializes all rows the search matches.
            this.PrdArtigoBandeiraList = context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoBandeira, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // PrdArtigoCanalVenda follows the same pattern, filtered only on IdArtigo.
      if (viewNames == null || viewNames.Contains("PrdArtigoCanalVenda"))
      {
        // Parsed again, so this list starts from the caller's searches alone, without the
        // PrdArtigoBandeira filter.
        var _entitySearchListPrdArtigoCanalVenda = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdArtigoCanalVenda = new EntitySearch("PrdArtigoCanalVenda");

        _entitySearchPrdArtigoCanalVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoCanalVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoCanalVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchListPrdArtigoCanalVenda.Add(_entitySearchPrdArtigoCanalVenda);

        var _newSerializedEntitySearchPrdArtigoCanalVenda = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoCanalVenda);

        if (this.PrdArtigoCanalVendaList == null || this.PrdArtigoCanalVendaList.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdArtigoCanalVendaList = context.GetPagedPrdArtigoCanalVenda(_newSerializedEntitySearchPrdArtigoCanalVenda, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdArtigoCanalVendaList = context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoCanalVenda, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // PrdArtigoAtributo follows the same pattern, filtered only on IdArtigo.
      if (viewNames == null || viewNames.Contains("PrdArtigoAtributo"))
      {
        var _entitySearchListPrdArtigoAtributo = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdArtigoAtributo = new EntitySearch("PrdArtigoAtributo");

        _entitySearchPrdArtigoAtributo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoAtributo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoAtributo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchListPrdArtigoAtributo.Add(_entitySearchPrdArtigoAtributo);

        var _newSerializedEntitySearchPrdArtigoAtributo = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoAtributo);

        if (this.PrdArtigoAtributoList == null || this.PrdArtigoAtributoList.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdArtigoAtributoList = context.GetPagedPrdArtigoAtributo(_newSerializedEntitySearchPrdArtigoAtributo, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdArtigoAtributoList = context.GetPrdArtigoAtributoByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoAtributo, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // PrdArtigoVarianteValor1 needs two conditions: the article key and the attribute definition
      // stored on this entity for the first variant value.
      if (viewNames == null || viewNames.Contains("PrdArtigoVarianteValor1"))
      {
        var _entitySearchListPrdArtigoVarianteValor1 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdArtigoVarianteValor1 = new EntitySearch("PrdArtigoVarianteValor1");

        _entitySearchPrdArtigoVarianteValor1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoVarianteValor1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValor1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        // The AND expression joins the two PROPERTY/OPERATOR/ARGUMENT triples, giving IdArtigo ==
        // this.IdArtigo && IdAtributoDefinicao == this.IdAtributoDefinicaoValor1.
        _entitySearchPrdArtigoVarianteValor1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AND, "&&"));
        _entitySearchPrdArtigoVarianteValor1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdAtributoDefinicao"));
        _entitySearchPrdArtigoVarianteValor1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        // This argument is the only difference between the four variant-value blocks. Each
        // compares the same IdAtributoDefinicao property with its own field, from
        // IdAtributoDefinicaoValor1 through IdAtributoDefinicaoValor4.
        _entitySearchPrdArtigoVarianteValor1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdAtributoDefinicaoValor1));
        _entitySearchListPrdArtigoVarianteValor1.Add(_entitySearchPrdArtigoVarianteValor1);

        var _newSerializedEntitySearchPrdArtigoVarianteValor1 = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoVarianteValor1);

        // The same keep-if-loaded rule applies. A PrdArtigoVarianteValor1List that is already
        // filled is not rechecked against the current IdAtributoDefinicaoValor1.
        if (this.PrdArtigoVarianteValor1List == null || this.PrdArtigoVarianteValor1List.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdArtigoVarianteValor1List = context.GetPagedPrdArtigoVarianteValor1(_newSerializedEntitySearchPrdArtigoVarianteValor1, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdArtigoVarianteValor1List = context.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoVarianteValor1, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // Same two-condition filter as PrdArtigoVarianteValor1, with IdAtributoDefinicaoValor2 as
      // the second argument.
      if (viewNames == null || viewNames.Contains("PrdArtigoVarianteValor2"))
      {
        var _entitySearchListPrdArtigoVarianteValor2 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdArtigoVarianteValor2 = new EntitySearch("PrdArtigoVarianteValor2");

        _entitySearchPrdArtigoVarianteValor2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoVarianteValor2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValor2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchPrdArtigoVarianteValor2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AND, "&&"));
        _entitySearchPrdArtigoVarianteValor2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdAtributoDefinicao"));
        _entitySearchPrdArtigoVarianteValor2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValor2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdAtributoDefinicaoValor2));
        _entitySearchListPrdArtigoVarianteValor2.Add(_entitySearchPrdArtigoVarianteValor2);

        var _newSerializedEntitySearchPrdArtigoVarianteValor2 = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoVarianteValor2);

        if (this.PrdArtigoVarianteValor2List == null || this.PrdArtigoVarianteValor2List.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdArtigoVarianteValor2List = context.GetPagedPrdArtigoVarianteValor2(_newSerializedEntitySearchPrdArtigoVarianteValor2, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdArtigoVarianteValor2List = context.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoVarianteValor2, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // Same two-condition filter, with IdAtributoDefinicaoValor3 as the second argument.
      if (viewNames == null || viewNames.Contains("PrdArtigoVarianteValor3"))
      {
        var _entitySearchListPrdArtigoVarianteValor3 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdArtigoVarianteValor3 = new EntitySearch("PrdArtigoVarianteValor3");

        _entitySearchPrdArtigoVarianteValor3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoVarianteValor3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValor3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchPrdArtigoVarianteValor3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AND, "&&"));
        _entitySearchPrdArtigoVarianteValor3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdAtributoDefinicao"));
        _entitySearchPrdArtigoVarianteValor3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValor3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdAtributoDefinicaoValor3));
        _entitySearchListPrdArtigoVarianteValor3.Add(_entitySearchPrdArtigoVarianteValor3);

        var _newSerializedEntitySearchPrdArtigoVarianteValor3 = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoVarianteValor3);

        if (this.PrdArtigoVarianteValor3List == null || this.PrdArtigoVarianteValor3List.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdArtigoVarianteValor3List = context.GetPagedPrdArtigoVarianteValor3(_newSerializedEntitySearchPrdArtigoVarianteValor3, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdArtigoVarianteValor3List = context.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoVarianteValor3, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // Same two-condition filter, with IdAtributoDefinicaoValor4 as the second argument.
      if (viewNames == null || viewNames.Contains("PrdArtigoVarianteValor4"))
      {
        var _entitySearchListPrdArtigoVarianteValor4 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdArtigoVarianteValor4 = new EntitySearch("PrdArtigoVarianteValor4");

        _entitySearchPrdArtigoVarianteValor4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoVarianteValor4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValor4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchPrdArtigoVarianteValor4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AND, "&&"));
        _entitySearchPrdArtigoVarianteValor4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdAtributoDefinicao"));
        _entitySearchPrdArtigoVarianteValor4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValor4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdAtributoDefinicaoValor4));
        _entitySearchListPrdArtigoVarianteValor4.Add(_entitySearchPrdArtigoVarianteValor4);

        var _newSerializedEntitySearchPrdArtigoVarianteValor4 = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoVarianteValor4);

        if (this.PrdArtigoVarianteValor4List == null || this.PrdArtigoVarianteValor4List.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdArtigoVarianteValor4List = context.GetPagedPrdArtigoVarianteValor4(_newSerializedEntitySearchPrdArtigoVarianteValor4, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdArtigoVarianteValor4List = context.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoVarianteValor4, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // PrdSkuProduto is filtered on IdArtigo like the simple blocks. It is the only block that
      // then fills details on the rows it holds.
      if (viewNames == null || viewNames.Contains("PrdSkuProduto"))
      {
        var _entitySearchListPrdSkuProduto = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdSkuProduto = new EntitySearch("PrdSkuProduto");

        _entitySearchPrdSkuProduto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdSkuProduto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdSkuProduto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchListPrdSkuProduto.Add(_entitySearchPrdSkuProduto);

        var _newSerializedEntitySearchPrdSkuProduto = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdSkuProduto);

        // After this check PrdSkuProdutoList is non-null either way, because it was already
        // populated or it was just set from ToArray. That lets the loop below enumerate it.
        if (this.PrdSkuProdutoList == null || this.PrdSkuProdutoList.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdSkuProdutoList = context.GetPagedPrdSkuProduto(_newSerializedEntitySearchPrdSkuProduto, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdSkuProdutoList = context.GetPrdSkuProdutoByEntitySearchNoAssociations(_newSerializedEntitySearchPrdSkuProduto, jEntitySearch).Select(r => r).ToArray();
          }
        }

        // The loop runs whether the list came from the query just now or was already loaded, so
        // earlier-loaded rows also get their details filled on every call.
        foreach (var r in this.PrdSkuProdutoList)
        {
          // Passes the caller's original serializedEntitySearch, not the string extended with this
          // article's IdArtigo filter, so each child builds its own filters from the same starting
          // point. viewNames and take also pass through unchanged; with a null viewNames the child
          // loads all of its own views.
          r.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
        }
      }

      // WPrdArtigoGrade is filtered only on IdArtigo.
      if (viewNames == null || viewNames.Contains("WPrdArtigoGrade"))
      {
        var _entitySearchListWPrdArtigoGrade = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchWPrdArtigoGrade = new EntitySearch("WPrdArtigoGrade");

        _entitySearchWPrdArtigoGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchWPrdArtigoGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchWPrdArtigoGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchListWPrdArtigoGrade.Add(_entitySearchWPrdArtigoGrade);

        var _newSerializedEntitySearchWPrdArtigoGrade = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListWPrdArtigoGrade);

        if (this.WPrdArtigoGradeList == null || this.WPrdArtigoGradeList.Count() == 0)
        {
          if (take > 0)
          {
            this.WPrdArtigoGradeList = context.GetPagedWPrdArtigoGrade(_newSerializedEntitySearchWPrdArtigoGrade, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.WPrdArtigoGradeList = context.GetWPrdArtigoGradeByEntitySearchNoAssociations(_newSerializedEntitySearchWPrdArtigoGrade, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // PrdGrade is the only block keyed on IdGrade instead of IdArtigo. It fetches the rows whose
      // IdGrade equals this entity's IdGrade.
      if (viewNames == null || viewNames.Contains("PrdGrade"))
      {
        var _entitySearchListPrdGrade = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdGrade = new EntitySearch("PrdGrade");

        // The property and the argument both use IdGrade, so the condition is IdGrade ==
        // this.IdGrade.
        _entitySearchPrdGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdGrade"));
        _entitySearchPrdGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdGrade));
        _entitySearchListPrdGrade.Add(_entitySearchPrdGrade);

        var _newSerializedEntitySearchPrdGrade = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdGrade);

        // Even though one IdGrade value is matched, the result is still stored as an array. With
        // take > 0 it holds at most take rows.
        if (this.PrdGradeList == null || this.PrdGradeList.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdGradeList = context.GetPagedPrdGrade(_newSerializedEntitySearchPrdGrade, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdGradeList = context.GetPrdGradeByEntitySearchNoAssociations(_newSerializedEntitySearchPrdGrade, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }

      // PrdArtigoVarianteValorGrade uses the same two-condition filter as the numbered variant
      // blocks. Its second argument is IdAtributoDefinicaoGrade.
      if (viewNames == null || viewNames.Contains("PrdArtigoVarianteValorGrade"))
      {
        var _entitySearchListPrdArtigoVarianteValorGrade = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var _entitySearchPrdArtigoVarianteValorGrade = new EntitySearch("PrdArtigoVarianteValorGrade");

        _entitySearchPrdArtigoVarianteValorGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdArtigo"));
        _entitySearchPrdArtigoVarianteValorGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        _entitySearchPrdArtigoVarianteValorGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdArtigo));
        _entitySearchPrdArtigoVarianteValorGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AND, "&&"));
        _entitySearchPrdArtigoVarianteValorGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdAtributoDefinicao"));
        _entitySearchPrdArtigoVarianteValorGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
        // This argument selects the attribute definition used for the grade, rather than one of
        // the four numbered variant values.
        _entitySearchPrdArtigoVarianteValorGrade.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ARGUMENT, this.IdAtributoDefinicaoGrade));
        _entitySearchListPrdArtigoVarianteValorGrade.Add(_entitySearchPrdArtigoVarianteValorGrade);

        var _newSerializedEntitySearchPrdArtigoVarianteValorGrade = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchListPrdArtigoVarianteValorGrade);

        // As in the other blocks, a filled PrdArtigoVarianteValorGradeList is kept. Clearing it to
        // null or empty before calling forces the next call to query again.
        if (this.PrdArtigoVarianteValorGradeList == null || this.PrdArtigoVarianteValorGradeList.Count() == 0)
        {
          if (take > 0)
          {
            this.PrdArtigoVarianteValorGradeList = context.GetPagedPrdArtigoVarianteValorGrade(_newSerializedEntitySearchPrdArtigoVarianteValorGrade, 0, take, jEntitySearch).ToArray();
          }
          else
          {
            this.PrdArtigoVarianteValorGradeList = context.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(_newSerializedEntitySearchPrdArtigoVarianteValorGrade, jEntitySearch).Select(r => r).ToArray();
          }
        }
      }
    }
  }
  
  #endregion
}
