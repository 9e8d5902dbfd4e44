/*
 * Builds paged, filtered queries and matching row counts over two loyalty tables: sale-operation
 * links and loyalty programs. Each method turns a serialized list of EntitySearch filters into one
 * Entity SQL predicate under the alias "it", collecting its ObjectParameter values in a shared
 * list. The paged methods can add a second expression from jEntitySearch, order by the key,
 * project rows into their data objects, and return a deferred query. The counting methods run the
 * same serialized-filter steps and return a number straight away. Results stay consistent only
 * when a paged call and its count get the same serialized filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
  public partial class FidelidadeDomainService : DomainService, IDataServiceContext
  {
    /// <summary>
    /// Returns one page of sale-operation links as an unexecuted IQueryable. It runs only when the
    /// caller enumerates it, so the database is not hit inside this method.
    /// </summary>
    [Ignore]
    public IQueryable<LjvFidelidadeOperacaoVenda> GetPagedLjvFidelidadeOperacaoVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
      // A null or empty search string gives an empty filter list, so the later steps produce no
      // predicate rather than failing on deserialization.
      List<EntitySearch> entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      // Starts empty and is filled by reference below. An empty value at the end means that no
      // filter applied.
      string filterExpression = string.Empty;
      List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
      // Excluded filters are adjusted before the fields are mapped, so the mapping below only sees
      // the list after that adjustment.
      EntitySearch.AdjustExcludedFilters(entities, this.GetExcludedFilters());
      // The mapping is driven by the LjvFidelidadeOperacaoVenda type, so the filters have to name
      // that type's fields.
      List<EntitySearch> entitiesDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LjvFidelidadeOperacaoVenda), true);
      // "it" is the alias that ObjectQuery builder methods give to the current row. Any field
      // reference in the generated text has to use it for Where to resolve it.
      entitiesDataKey.GetEntityQueryExpression(ref filterExpression, expressionParameters, "", "it", 0);
      // The optional jEntitySearch expression is converted with the EDM and the same parameter
      // list, so its parameters reach the one Where call together with the others.
      if (!jEntitySearch.IsNullOrEmpty())
      {
        string jExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, expressionParameters);
        // The two parts are joined with " And ". For example, "it.INATIVO = @p0" and "X" become
        // "it.INATIVO = @p0 And X". If only the jEntitySearch part exists, it stands alone with no
        // leading " And ".
        if (!jExpression.IsNullOrEmpty())
          filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
      }
      // With no filter at all, the literal "true" gives Where a predicate that matches every row.
      if (filterExpression.IsNullOrEmpty())
        filterExpression = "true";

      // Ordering by the key comes before Skip and Take because LINQ to Entities only pages sorted
      // input, and a fixed order keeps pages from overlapping. For example, skip=20 and take=10
      // return the 21st to 30th rows by ID_LJV_FIDELIDADE_OPERACAO_VENDA. The projection is part
      // of the query, so only these four columns are selected.
      var ServiceQueryResult = DbContext.LJV_FIDELIDADE_OPERACAO_VENDA.Where(filterExpression, expressionParameters.ToArray()).OrderBy(entity0 => entity0.ID_LJV_FIDELIDADE_OPERACAO_VENDA).Select(entity0 => new LjvFidelidadeOperacaoVenda()
                                                                                                                                                                                       {
                                                                                                                                                                                         IdFidelidadePrograma = entity0.ID_FIDELIDADE_PROGRAMA
                                                                                                                                                                                       ,
                                                                                                                                                                                         IdLjvFidelidadeOperacaoVenda = entity0.ID_LJV_FIDELIDADE_OPERACAO_VENDA
                                                                                                                                                                                       ,
                                                                                                                                                                                         IdOperacaoVenda = entity0.ID_OPERACAO_VENDA
                                                                                                                                                                                       ,
                                                                                                                                                                                         Inativo = entity0.INATIVO
                                                                                                                                                                                       }
                                                                                                                                                                                      ).Skip(skip).Take(take);
      // The query is returned unexecuted, so the caller can compose it further before it runs.
      return ServiceQueryResult;
    }

    /// <summary>
    /// Counts the sale-operation links matching the serialized filters. It takes no jEntitySearch,
    /// so only those filters shape the number.
    /// </summary>
    [Ignore]
    public int GetLjvFidelidadeOperacaoVendaCounting(string serializedEntitySearch)
    {
      // Null or empty input gives an empty list, which ends up as the "true" predicate, so every
      // row is counted.
      List<EntitySearch> entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string filterExpression = string.Empty;
      List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
      // The steps before the Where call match the paged method, so the same serialized filters
      // give the same predicate in both.
      EntitySearch.AdjustExcludedFilters(entities, this.GetExcludedFilters());
      List<EntitySearch> entitiesDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LjvFidelidadeOperacaoVenda), true);
      entitiesDataKey.GetEntityQueryExpression(ref filterExpression, expressionParameters, "", "it", 0);
      // "true" makes Where accept an empty filter and count the whole table.
      if (filterExpression.IsNullOrEmpty())
        filterExpression = "true";

      //Necessario estar dentro do provider e projetado no formato em que esta
      int rowsCount = DbContext.LJV_FIDELIDADE_OPERACAO_VENDA.Where(filterExpression, expressionParameters.ToArray()).Select(entity => 1).Count();
      // Count runs at once inside the call, so the database is queried before the method returns.
      return rowsCount;
    }

    /// <summary>
    /// Returns one page of loyalty programs through the same pipeline as the sale-operation page,
    /// mapped and ordered on LjvFidelidadePrograma instead.
    /// </summary>
    [Ignore]
    public IQueryable<LjvFidelidadePrograma> GetPagedLjvFidelidadePrograma(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
      // Null or empty input gives no filters, so every program is returned, one page at a time.
      List<EntitySearch> entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string filterExpression = string.Empty;
      List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
      EntitySearch.AdjustExcludedFilters(entities, this.GetExcludedFilters());
      // Field mapping uses the LjvFidelidadePrograma type, so filters here have to name that
      // type's fields.
      List<EntitySearch> entitiesDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LjvFidelidadePrograma), true);
      entitiesDataKey.GetEntityQueryExpression(ref filterExpression, expressionParameters, "", "it", 0);
      // As in the other paged method, the converted jEntitySearch text is joined with " And " and
      // shares the parameter list.
      if (!jEntitySearch.IsNullOrEmpty())
      {
        string jExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, expressionParameters);
        if (!jExpression.IsNullOrEmpty())
          filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
      }
      // The fallback predicate makes an unfiltered call return the whole table, one page at a
      // time.
      if (filterExpression.IsNullOrEmpty())
        filterExpression = "true";

      // LxTipoResgateName is worked out inside the query from LX_TIPO_RESGATE: 1 gives "Desconto",
      // 2 gives "Pagamento", and any other value gives an empty string. For example, a program
      // stored with 2 comes back with LxTipoResgate = 2 and LxTipoResgateName = "Pagamento".
      // Ordering by ID_FIDELIDADE_PROGRAMA keeps Skip and Take stable between pages.
      var ServiceQueryResult = DbContext.LJV_FIDELIDADE_PROGRAMA.Where(filterExpression, expressionParameters.ToArray()).OrderBy(entity0 => entity0.ID_FIDELIDADE_PROGRAMA).Select(entity0 => new LjvFidelidadePrograma()
                                                                                                                                                                             {
                                                                                                                                                                               DescFidelidadePrograma = entity0.DESC_FIDELIDADE_PROGRAMA
                                                                                                                                                                             ,
                                                                                                                                                                               IdFidelidadePrograma = entity0.ID_FIDELIDADE_PROGRAMA
                                                                                                                                                                             ,
                                                                                                                                                                               LxTipoResgate = entity0.LX_TIPO_RESGATE
                                                                                                                                                                             ,
                                                                                                                                                                               LxTipoResgateName = entity0.LX_TIPO_RESGATE == 1 ? "Desconto" : entity0.LX_TIPO_RESGATE == 2 ? "Pagamento" : ""
                                                                                                                                                                             ,
                                                                                                                                                                               PontuacaoDataFim = entity0.PONTUACAO_DATA_FIM
                                                                                                                                                                             ,
                                                                                                                                                                               PontuacaoDataInicio = entity0.PONTUACAO_DATA_INICIO
                                                                                                                                                                             ,
                                                                                                                                                                               PontuacaoFormula = entity0.PONTUACAO_FORMULA
                                                                                                                                                                             ,
                                                                                                                                                                               PontuacaoRecibo = entity0.PONTUACAO_RECIBO
                                                                                                                                                                             ,
                                                                                                                                                                               ResgateDataFim = entity0.RESGATE_DATA_FIM
                                                                                                                                                                             ,
                                                                                                                                                                               ResgateDataInicio = entity0.RESGATE_DATA_INICIO
                                                                                                                                                                             ,
                                                                                                                                                                               ResgateFormula = entity0.RESGATE_FORMULA
                                                                                                                                                                             ,
                                                                                                                                                                               ResgateMultiplo = entity0.RESGATE_MULTIPLO
                                                                                                                                                                             ,
                                                                                                                                                                               ResgateRecibo = entity0.RESGATE_RECIBO
                                                                                                                                                                             ,
                                                                                                                                                                               ResgateSaldoMinimo = entity0.RESGATE_SALDO_MINIMO
                                                                                                                                                                             }
                                                                                                                                                                            ).Skip(skip).Take(take);
      // The result is still deferred, so nothing runs until the caller enumerates it.
      return ServiceQueryResult;
    }

    /// <summary>
    /// Counts the loyalty programs matching the serialized filters, using the same steps as
    /// GetLjvFidelidadeOperacaoVendaCounting.
    /// </summary>
    [Ignore]
    public int GetLjvFidelidadeProgramaCounting(string serializedEntitySearch)
    {
      // An empty or null search string leads to counting every program.
      List<EntitySearch> entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string filterExpression = string.Empty;
      List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
      EntitySearch.AdjustExcludedFilters(entities, this.GetExcludedFilters());
      // Mapping on LjvFidelidadePrograma keeps this predicate the same as the paged program query
      // for the same input.
      List<EntitySearch> entitiesDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LjvFidelidadePrograma), true);
      entitiesDataKey.GetEntityQueryExpression(ref filterExpression, expressionParameters, "", "it", 0);
      // "true" stands in as the predicate when no filter applied.
      if (filterExpression.IsNullOrEmpty())
        filterExpression = "true";

      //Necessario estar dentro do provider e projetado no formato em que esta
      int rowsCount = DbContext.LJV_FIDELIDADE_PROGRAMA.Where(filterExpression, expressionParameters.ToArray()).Select(entity => 1).Count();
      // The count is executed before returning, so callers get a plain number.
      return rowsCount;
    }
  }
}
