using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
    #region Métodos
    #region AddEntitySearchId

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Adiciona o critério para pesquisa na entidade 'TbcTipoSequencialCodigoBarra'.</para>
    /// </summary>
    /// <param name="entitySearchId">Id da pesquisa.</param>
    /// <param name="searchDefinition">Critério da pesquisa serializado.</param>
    [Ignore]
    public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
    {
        // The Guid's string form is the cache key, and reads and removals rebuild the same string
        // to find it. The value 8 is passed to the cache helper unchanged.
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
    }
    #endregion
    #region RemoveEntitySearchId

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Remove o critério para pesquisa da entidade 'TbcTipoSequencialCodigoBarra'.</para>
    /// </summary>
    /// <param name="entitySearchId">Id da pesquisa.</param>    
    [Ignore]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
        // The key must be built the same way as in AddEntitySearchId, or the entry stays in the
        // cache.
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
    }
    #endregion
    #region GetTbcTipoSequencialCodigoBarraByEntitySearchId

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcTipoSequencialCodigoBarra' através de pesquisa PESNM.</para>
    /// </summary>
    /// <param name="entitySearchId">Id da pesquisa.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcTipoSequencialCodigoBarra' com todos as propriedades carregadas.</returns>
    [Ignore]
    public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByEntitySearchId(Guid entitySearchId)
    {
        // The 'as' cast yields null when the key is missing, has expired, or holds a value that
        // isn't a String. That null is passed to the search method as is, so a stale id is not
        // reported here.
        String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
        return GetTbcTipoSequencialCodigoBarraByEntitySearch(entitySearch, "");
    }

    #endregion
    #region GetTbcSequencialCodigoBarraByEntitySearchId

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcSequencialCodigoBarra' através de pesquisa PESNM.</para>
    /// </summary>
    /// <param name="entitySearchId">Id da pesquisa.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcSequencialCodigoBarra' com todos as propriedades carregadas.</returns>
    [Ignore]
    public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByEntitySearchId(Guid entitySearchId)
    {
        // As in the TbcTipoSequencialCodigoBarra variant, a missing or non-string cache entry
        // reaches the search method as null.
        String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
        return GetTbcSequencialCodigoBarraByEntitySearch(entitySearch, "");
    }

    #endregion
    #region GetTbcTipoSequencialCodigoBarraByEntitySearchIdNoAssociations

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcTipoSequencialCodigoBarra' com propriedades de associações não carregadas através de pesquisa PESNM.</para>
    /// </summary>
    /// <param name="entitySearchId">Id da pesquisa.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcTipoSequencialCodigoBarra'.</returns>
    [Ignore]
    public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // A missing cache entry gives a null search definition. The call then returns records
        // without their associations loaded.
        String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
        return GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(entitySearch, "");
    }

    #endregion
    #region GetTbcSequencialCodigoBarraByEntitySearchIdNoAssociations

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcSequencialCodigoBarra' com propriedades de associações não carregadas através de pesquisa PESNM.</para>
    /// </summary>
    /// <param name="entitySearchId">Id da pesquisa.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcSequencialCodigoBarra'.</returns>
    [Ignore]
    public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // A missing cache entry gives a null search definition. The call then returns records
        // without their associations loaded.
        String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as String;
        return GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(entitySearch, "");
    }

    #endregion
    #region GetTbcTipoSequencialCodigoBarraByExample

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcTipoSequencialCodigoBarra' com todas as propriedades preenchidas conforme parâmetros informados.</para>
    /// </summary>
    /// <param name="entity">Objeto do tipo 'TbcTipoSequencialCodigoBarra' com os dados a serem usados na busca.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcTipoSequencialCodigoBarra' com todas as propriedades carregadas conforme filtro informado.</returns>
    [Ignore]
    public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByExample(TbcTipoSequencialCodigoBarra entity)
    {
        // The example entity is turned into EntitySearch criteria and serialized, so a search by
        // example reaches the same query method as a cached search by id.
        List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
        String entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
        return GetTbcTipoSequencialCodigoBarraByEntitySearch(entitySearch, "");
    }
    #endregion
    #region GetTbcSequencialCodigoBarraByExample

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcSequencialCodigoBarra' com todas as propriedades preenchidas conforme parâmetros informados.</para>
    /// </summary>
    /// <param name="entity">Objeto do tipo 'TbcSequencialCodigoBarra' com os dados a serem usados na busca.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcSequencialCodigoBarra' com todas as propriedades carregadas conforme filtro informado.</returns>
    [Ignore]
    public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByExample(TbcSequencialCodigoBarra entity)
    {
        // Same conversion as the TbcTipoSequencialCodigoBarra search by example, then it calls the
        // variant that loads all properties.
        List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
        String entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
        return GetTbcSequencialCodigoBarraByEntitySearch(entitySearch, "");
    }
    #endregion
    #region GetTbcTipoSequencialCodigoBarraByExampleNoAssociations

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcTipoSequencialCodigoBarra' com propriedades de associações não carregadas conforme parâmetros informados.</para>
    /// </summary>
    /// <param name="entity">Objeto do tipo 'TbcTipoSequencialCodigoBarra' com os dados a serem usados na busca.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcTipoSequencialCodigoBarra'.</returns>
    [Ignore]
    public IQueryable<TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarraByExampleNoAssociations(TbcTipoSequencialCodigoBarra entity)
    {
        // Same conversion as GetTbcTipoSequencialCodigoBarraByExample, but the results come back
        // without associations loaded.
        List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
        String entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
        return GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(entitySearch, "");
    }
    #endregion
    #region GetTbcSequencialCodigoBarraByExampleNoAssociations

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcSequencialCodigoBarra' com propriedades de associações não carregadas conforme parâmetros informados.</para>
    /// </summary>
    /// <param name="entity">Objeto do tipo 'TbcSequencialCodigoBarra' com os dados a serem usados na busca.</param>    
    /// <returns>Retorna coleção de objetos da classe 'TbcSequencialCodigoBarra'.</returns>
    [Ignore]
    public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByExampleNoAssociations(TbcSequencialCodigoBarra entity)
    {
        // Same conversion as GetTbcSequencialCodigoBarraByExample, but the results come back
        // without associations loaded.
        List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
        String entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
        return GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(entitySearch, "");
    }
    #endregion


    
    #region GetTbcSequencialCodigoBarraByKey

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcSequencialCodigoBarra' com todas as propriedades preenchidas conforme parâmetros informados.</para>
    /// </summary>
    /// <param name="idSequencialCodigoBarra">Número identificador da entidade TbcSequencialCodigoBarra.</param>   
    /// <returns>Retorna coleção de objetos da classe 'TbcSequencialCodigoBarra' com todas as propriedades carregadas conforme filtro informado.</returns>
    [Ignore]
    public TbcSequencialCodigoBarra GetTbcSequencialCodigoBarraByKey(Int32 idSequencialCodigoBarra)
    {
        List<EntitySearch> entityList = new List<EntitySearch>();
        EntitySearch entity = new EntitySearch("TbcSequencialCodigoBarra");
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Set, "IdSequencialCodigoBarra"));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSequencialCodigoBarra));
        entityList.Add(entity);
        String entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
        // The query is built as a one-element EntitySearch list, Set then Comparison then Value in
        // that order, and serialized just like a saved search, so a lookup by key goes through the
        // same path as any other search. It uses the variant that leaves associations unloaded,
        // even though the summary says all properties are filled. FirstOrDefault returns null when
        // no row has this id.
        return GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
    }
    #endregion

    #region GetTbcTipoSequencialCodigoBarraByKey

    /// <summary>
    /// <para>CLASSIFICAÇÃO: CONSULTA</para>
    /// <para>Retorna dados da classe 'TbcTipoSequencialCodigoBarra' com todas as propriedades preenchidas conforme parâmetros informados.</para>
    /// </summary>
    /// <param name="idTipoSequencialCodigoBarra">Número identificador da entidade TbcTipoSequencialCodigoBarra.</param>   
    /// <returns>Retorna coleção de objetos da classe 'TbcTipoSequencialCodigoBarra' com todas as propriedades carregadas conforme filtro informado.</returns>
    [Ignore]
    public TbcTipoSequencialCodigoBarra GetTbcTipoSequencialCodigoBarraByKey(Int32 idTipoSequencialCodigoBarra)
    {
        List<EntitySearch> entityList = new List<EntitySearch>();
        EntitySearch entity = new EntitySearch("TbcTipoSequencialCodigoBarra");
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Set, "IdTipoSequencialCodigoBarra"));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        entity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTipoSequencialCodigoBarra));
        entityList.Add(entity);
        String entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
        // Same construction as GetTbcSequencialCodigoBarraByKey. The three expressions must stay
        // in the order Set, Comparison, Value to form "IdTipoSequencialCodigoBarra == id". The
        // result leaves associations unloaded and is null when nothing matches.
        return GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
    }
    #endregion
    
    /// <summary>
    /// Each disabled column is listed twice, once as "Entity|PropertyName" and once as
    /// "Entity|TABLE.COLUMN", so a filter is caught whichever of the two names the search uses.
    /// Adding a column means adding both entries.
    /// </summary>
    private List<String> GetExcludedFilters()
    {
        List<String> excludedFilters = new List<String>();

        #region TbcSequencialCodigoBarra
        // Names passed to GetFilteringDisabledList are database table names, and the returned
        // entries are "TABLE.COLUMN" strings, which is the form every Contains check below
        // expects.
        var excludedFiltersTbcSequencialCodigoBarra = GetEDM().GetFilteringDisabledList("TBC_SEQUENCIAL_CODIGO_BARRA");
        // An empty array skips the per-column checks, so the result stays empty for this entity
        // and no filter is excluded.
        if (excludedFiltersTbcSequencialCodigoBarra.Length > 0)
        {
                    if (excludedFiltersTbcSequencialCodigoBarra.Contains("TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL"))
                    {
                	excludedFilters.Add("TbcSequencialCodigoBarra|DescFixaSequencial");
                        excludedFilters.Add("TbcSequencialCodigoBarra|TBC_SEQUENCIAL_CODIGO_BARRA.DESC_FIXA_SEQUENCIAL");
                    }

                    if (excludedFiltersTbcSequencialCodigoBarra.Contains("TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA"))
                    {
                	excludedFilters.Add("TbcSequencialCodigoBarra|DescSequencialCodigoBarra");
                        excludedFilters.Add("TbcSequencialCodigoBarra|TBC_SEQUENCIAL_CODIGO_BARRA.DESC_SEQUENCIAL_CODIGO_BARRA");
                    }

                    if (excludedFiltersTbcSequencialCodigoBarra.Contains("TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA"))
                    {
                	excludedFilters.Add("TbcSequencialCodigoBarra|IdSequencialCodigoBarra");
                        excludedFilters.Add("TbcSequencialCodigoBarra|TBC_SEQUENCIAL_CODIGO_BARRA.ID_SEQUENCIAL_CODIGO_BARRA");
                    }

                    if (excludedFiltersTbcSequencialCodigoBarra.Contains("TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL"))
                    {
                	excludedFilters.Add("TbcSequencialCodigoBarra|NumeroAtual");
                        excludedFilters.Add("TbcSequencialCodigoBarra|TBC_SEQUENCIAL_CODIGO_BARRA.NUMERO_ATUAL");
                    }

                    if (excludedFiltersTbcSequencialCodigoBarra.Contains("TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM"))
                    {
                	excludedFilters.Add("TbcSequencialCodigoBarra|ValorFim");
                        excludedFilters.Add("TbcSequencialCodigoBarra|TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_FIM");
                    }

                    if (excludedFiltersTbcSequencialCodigoBarra.Contains("TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO"))
                    {
                	excludedFilters.Add("TbcSequencialCodigoBarra|ValorInicio");
                        excludedFilters.Add("TbcSequencialCodigoBarra|TBC_SEQUENCIAL_CODIGO_BARRA.VALOR_INICIO");
                    }
        }
        #endregion
        #region TbcTipoSequencialCodigoBarra
        // Same pattern as the block above, for the type table. Both blocks write into one shared
        // list, so entries from both entities end up together, told apart only by the prefix
        // before '|'.
        var excludedFiltersTbcTipoSequencialCodigoBarra = GetEDM().GetFilteringDisabledList("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA");
        if (excludedFiltersTbcTipoSequencialCodigoBarra.Length > 0)
        {
                    if (excludedFiltersTbcTipoSequencialCodigoBarra.Contains("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA"))
                    {
                	excludedFilters.Add("TbcTipoSequencialCodigoBarra|DescTipoSequencialCodigoBarra");
                        excludedFilters.Add("TbcTipoSequencialCodigoBarra|TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA");
                    }

                    if (excludedFiltersTbcTipoSequencialCodigoBarra.Contains("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR"))
                    {
                	excludedFilters.Add("TbcTipoSequencialCodigoBarra|FlagDigitoVerificador");
                        excludedFilters.Add("TbcTipoSequencialCodigoBarra|TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR");
                    }

                    if (excludedFiltersTbcTipoSequencialCodigoBarra.Contains("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA"))
                    {
                	excludedFilters.Add("TbcTipoSequencialCodigoBarra|IdTipoSequencialCodigoBarra");
                        excludedFilters.Add("TbcTipoSequencialCodigoBarra|TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.ID_TIPO_SEQUENCIAL_CODIGO_BARRA");
                    }

                    if (excludedFiltersTbcTipoSequencialCodigoBarra.Contains("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO"))
                    {
                	excludedFilters.Add("TbcTipoSequencialCodigoBarra|TamanhoFixo");
                        excludedFilters.Add("TbcTipoSequencialCodigoBarra|TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO");
                    }

                    if (excludedFiltersTbcTipoSequencialCodigoBarra.Contains("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL"))
                    {
                	excludedFilters.Add("TbcTipoSequencialCodigoBarra|TamanhoTotal");
                        excludedFilters.Add("TbcTipoSequencialCodigoBarra|TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL");
                    }
        }
        #endregion

        // When filtering is disabled for no column, this returns an empty list, never null.
        return excludedFilters;
    }

    #endregion
    }
}
