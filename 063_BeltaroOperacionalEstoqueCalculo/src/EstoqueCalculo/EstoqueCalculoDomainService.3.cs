namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    #region Using
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    #endregion
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewEstoqueCalculoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class EstoqueCalculoDomainService : DomainService, IDataServiceContext
    {
        #region GetSingle
        /// <summary>
        /// <para>Obtém entidades de <see cref="LjvAtendimento"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações são sempre consideradas.</para> 
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção de entidades encontradas.</returns>
        [Ignore]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByExample(LjvAtendimento entity)
        {
            // Only properties of the example with non-null values become conditions, so an example
            // with every property null produces no conditions.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The conditions are serialized to a string so the lookup runs through the same entry
            // point clients call with a serialized filter.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // This empty string is passed as the second argument, which the by-search methods take
            // as the extra filter expression. An empty value adds no extra condition.
            var sortExpression = "";
            
            // The result keeps the associations of the matched records. Use the NoAssociations
            // variant when they are not needed.
            var list = this.GetLjvAtendimentoByEntitySearch(serializedEntitySearch, sortExpression);

            return list;
        }
        
        /// <summary>
        /// <para>Obtém entidades de <see cref="LjvAtendimento"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações não serão consideradas mesmo se informadas.</para>
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção de entidades encontradas.</returns>
        [Ignore]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByExampleNoAssociations(LjvAtendimento entity)
        {
            // Same process as the lookup with associations. Only the method called at the end
            // differs.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var sortExpression = "";
            
            // Associations set on the example are not loaded into the result.
            var list = this.GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, sortExpression);

            return list;
        }
        
        /// <summary>
        /// <para>Obtém entidades de <see cref="LjvAtendimentoItem"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações são sempre consideradas.</para> 
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção de entidades encontradas.</returns>
        [Ignore]
        public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItemByExample(LjvAtendimentoItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var sortExpression = "";
            
            var list = this.GetLjvAtendimentoItemByEntitySearch(serializedEntitySearch, sortExpression);

            return list;
        }
        
        /// <summary>
        /// <para>Obtém entidades de <see cref="LjvAtendimentoItem"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações não serão consideradas mesmo se informadas.</para>
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção de entidades encontradas.</returns>
        [Ignore]
        public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItemByExampleNoAssociations(LjvAtendimentoItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var sortExpression = "";
            
            var list = this.GetLjvAtendimentoItemByEntitySearchNoAssociations(serializedEntitySearch, sortExpression);

            return list;
        }
        
        /// <summary>
        /// <para>Obtém entidades de <see cref="StkRomaneioItem"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações são sempre consideradas.</para> 
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção de entidades encontradas.</returns>
        [Ignore]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var sortExpression = "";
            
            var list = this.GetStkRomaneioItemByEntitySearch(serializedEntitySearch, sortExpression);

            return list;
        }
        
        /// <summary>
        /// <para>Obtém entidades de <see cref="StkRomaneioItem"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações não serão consideradas mesmo se informadas.</para>
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção de entidades encontradas.</returns>
        [Ignore]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var sortExpression = "";
            
            var list = this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, sortExpression);

            return list;
        }
        
        /// <summary>
        /// <para>Obtém entidades de <see cref="LjEtlProcessoCalculaEstoque"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações são sempre consideradas.</para> 
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção IQueryable de entidades encontradas.</returns>
        [Ignore]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByExample(LjEtlProcessoCalculaEstoque entity)
        {
            // Unlike the two lookups above, this one returns an IQueryable. Callers can still add
            // conditions before the query runs.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var sortExpression = "";
            
            // Nothing is read from the database here. The query runs only when the caller
            // enumerates the result.
            var result = this.GetLjEtlProcessoCalculaEstoqueByEntitySearch(serializedEntitySearch, sortExpression);

            return result;
        }
        
        /// <summary>
        /// <para>Obtém entidades de <see cref="LjEtlProcessoCalculaEstoque"/> usando como base a entidade informada com valores diferentes de NULL.</para> 
        /// <para>Associações não serão consideradas mesmo se informadas.</para>
        /// <para>As propriedades que a enitdade dispuser serão consideradas na consulta.</para>
        /// </summary>
        /// <param name="entity">Entidade que servirá como base para a pesquisa usando suas próprias propriedades.</param>
        /// <returns>Retorna a coleção IQueryable de entidades encontradas.</returns>
        [Ignore]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByExampleNoAssociations(LjEtlProcessoCalculaEstoque entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            var sortExpression = "";
            
            var result = this.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(serializedEntitySearch, sortExpression);

            return result;
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="TbcFilial"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idFilialPfj">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção IQueryable.</returns>
        [Ignore]
        public TbcFilial GetTbcFilialByKey(int idFilialPfj)
        {
            // A key lookup is one filter entry with three expressions in this order: field name,
            // operator, value.
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("TbcFilial");
            // The field name is the entity property name, not the database column. It is mapped to
            // the data key when the filter is processed, so renaming the property means changing
            // this text.
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdFilialPfj"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            // The key goes in with its own type (int here). The serialized value keeps that type.
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFilialPfj));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            // Associations are never loaded in a key lookup. FirstOrDefault returns null when no
            // record has this key and runs the query right away.
            return GetTbcFilialByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="LjvLoja"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idLoja">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção IQueryable.</returns>
        [Ignore]
        public LjvLoja GetLjvLojaByKey(int idLoja)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("LjvLoja");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLoja"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="MvdDocumentoTipo"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idDocumentoTipo">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção IQueryable.</returns>
        [Ignore]
        public MvdDocumentoTipo GetMvdDocumentoTipoByKey(short idDocumentoTipo)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("MvdDocumentoTipo");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdDocumentoTipo"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            // The key here is a short, not an int. Keep it as short so the value in the filter
            // matches the property type.
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumentoTipo));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetMvdDocumentoTipoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="LcfOperacaoFinalidade"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idOperacaoFinalidade">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção IQueryable.</returns>
        [Ignore]
        public LcfOperacaoFinalidade GetLcfOperacaoFinalidadeByKey(int idOperacaoFinalidade)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("LcfOperacaoFinalidade");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdOperacaoFinalidade"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoFinalidade));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="StkSaldoSku"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idStkSaldoSku">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção IQueryable.</returns>
        [Ignore]
        public StkSaldoSku GetStkSaldoSkuByKey(int idStkSaldoSku)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("StkSaldoSku");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkSaldoSku"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkSaldoSku));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="LjvAtendimento"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idAtendimento">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção.</returns>
        [Ignore]
        public LjvAtendimento GetLjvAtendimentoByKey(long idAtendimento)
        {
            // The key is a long. Passing it as int would change the type of the value in the
            // filter.
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("LjvAtendimento");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdAtendimento"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimento));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            // The key lookup calls the NoAssociations search even though this entity also has a
            // by-example lookup with associations.
            return GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="LjvAtendimentoItem"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idAtendimentoItem">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção.</returns>
        [Ignore]
        public LjvAtendimentoItem GetLjvAtendimentoItemByKey(long idAtendimentoItem)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("LjvAtendimentoItem");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdAtendimentoItem"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoItem));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLjvAtendimentoItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="StkRomaneioItem"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idStkRomaneioItem">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção.</returns>
        [Ignore]
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("StkRomaneioItem");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioItem"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// <para>Obtém uma entidade de <see cref="LjEtlProcessoCalculaEstoque"/> com a chave informada.</para>
        /// <para>Este método gera uma consulta com todos os campos e trás como resultado o primeiro item da consulta.</para>
        /// <para>A chave primária é obrigatória para a consulta.</para>
        /// </summary>
        /// <param name="idEtlProcessoCalculaEstoque">Chave que servirá como base para a pesquisa.</param>
        /// <returns>Retorna o primeiro item da coleção IQueryable.</returns>
        [Ignore]
        public LjEtlProcessoCalculaEstoque GetLjEtlProcessoCalculaEstoqueByKey(long idEtlProcessoCalculaEstoque)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearchOperator = new EntitySearch("LjEtlProcessoCalculaEstoque");
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdEtlProcessoCalculaEstoque"));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            entitySearchOperator.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlProcessoCalculaEstoque));
            
            entitySearchList.Add(entitySearchOperator);
            
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }
        #endregion

        #region GetEntityByEntitySearch
        /// <summary>
        /// <para>Retorna uma coleção de entidades do tipo <see cref="TbcFilial"/>.</para>
        /// <para>Os filtros do tipo <see cref="Beltaro.Tools.EntityFilter"/> disponibilizados também são considerados.</para>
        /// </summary>
        /// <returns>Retorna uma coleção IQueryable do tipo <see cref="TbcFilial"/>.</returns>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list of conditions, not an error. With no
            // extra expression, every branch is then returned.
            var entitySearchCollection = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var query = string.Empty;
            // One parameter list is shared by the entity-search conditions and the extra
            // expression. The Where call gets all of them together.
            var filterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // Excluded filters are applied before field names are converted to data keys, so they
            // work on the entity property names.
            EntitySearch.AdjustExcludedFilters(entitySearchCollection, this.GetExcludedFilters());
            
            #region Processa filtro
            // Property names in the conditions are replaced by the data keys of TbcFilial.
            // Conditions written for another type would not match its fields.
            var convertedEntitySearchCollection = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(TbcFilial), true);
            // The query text refers to the row as "it". The Where on the entity set uses that
            // alias, so the two must stay the same.
            DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchCollection, ref query, filterList, "", "it", 0);
            #endregion

            // The extra expression is turned into Entity SQL against the model and adds its own
            // parameters to the same list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string queryJEntitySearch = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterList);
                // The two parts are joined with " And ", and only when both are present. For
                // example, "it.A == @p0" plus "it.B > @p1" becomes "it.A == @p0 And it.B > @p1".
                if (!queryJEntitySearch.IsNullOrEmpty()) query += (!query.IsNullOrEmpty() ? " And " : "") + queryJEntitySearch;
            }
            
            // Where needs a predicate. With no conditions at all, "true" makes it return every
            // row.
            if (query.IsNullOrEmpty()) query = "true";

                // Only three columns are read, and each row is mapped to a new TbcFilial. A field
                // added to TbcFilial stays empty until it is mapped here as well.
                var result = (from entity in DbContext.TBC_FILIAL.Where(query, filterList.ToArray())
                        select new TbcFilial {
                          CodigoFilial = entity.CODIGO_FILIAL,
                          IdFilialPfj = entity.ID_FILIAL_PFJ,
                          NomeFilial = entity.NOME_FILIAL
                        });

            // The query is deferred. Filters, sorting and paging added by the caller are applied
            // on the database side.
            return result;
        }
        /// <summary>
        /// <para>Retorna uma coleção de entidades do tipo <see cref="TbcFilial"/> usando a raiz como base.</para>
        /// <para>Os filtros do tipo <see cref="Beltaro.Tools.EntityFilter"/> disponibilizados também são considerados.</para>
        /// </summary>
        /// <returns>Retorna uma coleção IQueryable do tipo <see cref="TbcFilial"/>.</returns>
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This method is built line for line like the one above. Change both together so the
            // two searches keep the same meaning.
            var entitySearchCollection = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var query = string.Empty;
            var filterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // Excluded filters must be applied here too. Otherwise this search could return rows
            // that the search above leaves out.
            EntitySearch.AdjustExcludedFilters(entitySearchCollection, this.GetExcludedFilters());
            
            #region Processa filtro
            var convertedEntitySearchCollection = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(TbcFilial), true);
            // The same alias and parameter list are used, so the extra expression below fits into
            // the same query text.
            DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchCollection, ref query, filterList, "", "it", 0);
            #endregion
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string queryJEntitySearch = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterList);
                if (!queryJEntitySearch.IsNullOrEmpty()) query += (!query.IsNullOrEmpty() ? " And " : "") + queryJEntitySearch;
            }
            
            // An empty filter returns every branch. The key lookup avoids that by always adding
            // its condition.
            if (query.IsNullOrEmpty()) query = "true";
            
                // This query reads only TBC_FILIAL and sets no navigation properties on the
                // projected objects.
                var result = (from entity in DbContext.TBC_FILIAL.Where(query, filterList.ToArray())
                        select new TbcFilial {
                            CodigoFilial = entity.CODIGO_FILIAL,
                            IdFilialPfj = entity.ID_FILIAL_PFJ,
                            NomeFilial = entity.NOME_FILIAL
                        });
                        
            // Returned without running. The key lookup runs it through FirstOrDefault.
            return result;
        }
        #endregion
    }
}
