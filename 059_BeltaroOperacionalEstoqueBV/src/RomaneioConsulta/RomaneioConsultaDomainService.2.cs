using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    public partial class RomaneioConsultaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpStkRomaneioOrigem].[All].
        /// Retorne "IQueryable" do tipo "LookUpStkRomaneio" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem()
        {
            // Passing three empty strings means no property filter and no saved search. The
            // default search on STK_ROMANEIO then has no expressions, and the filter falls back to
            // "true".
            return this.GetLookUpStkRomaneioOrigem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed here, so propertyName only chooses whether the distinct
            // link projection applies. The rows themselves are narrowed by the saved search alone.
            return this.GetLookUpStkRomaneioOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Envia o filtro "EdmEntityName" como padrão caso ele não tenha sido enviado
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_ROMANEIO" };

            // Atualiza o nome da entidade para a utilizada no contexto do método
            entitySearch.EntityName = "LookUpStkRomaneioOrigem";

            // Cria o filtro na entidade de busca
            var customPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // The value is null when either the property name or the serialized value is empty,
            // and then the saved search is used as it stands. The ByEntitySearch and GetAll entry
            // points always end up here with no field filter.
            if (!customPropertyValue.IsNullOrEmpty())
            {
                // The "&&" connector goes in only when the saved search already has expressions,
                // so the field filter is ANDed onto them. When there are no expressions, the list
                // starts directly with "Field" and no leading connector is added.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // The Field, Operator and Value entries must be added in this order, because they
                // form one condition inside the expression list.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator is "Like" only when the value is a string containing "%", so "10%"
                // matches by pattern while 10 or "10" must match exactly with "==". Any non-string
                // value, such as a number or a date, always gets "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", customPropertyValue != null && customPropertyValue is String && customPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", customPropertyValue));
            }

            // Verifica se algum filtro foi enviado para gerar a expressão de filtro
            string filterExpression = string.Empty;
            // The parameters are filled in by GetEntityQueryExpression and passed to Where
            // together with the expression text. Values are therefore bound as parameters and not
            // written into the expression string.
            var filterParameters = new List<ObjectParameter>();
            IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkRomaneioOrigem> query;
            // When there is no default search and no field filter, the expression list is empty
            // and no expression is built. The filter then falls back to "true" below, which
            // returns every row.
            if (entitySearch.Expressions.Count > 0)
            {
                // Prepara as expressões das propriedades de ligação
                var listEntitySearch = new List<EntitySearch>() { entitySearch };
                // This maps the lookup property names in the search onto the data keys of the
                // lookup type before the expression is built. It runs on a one-item list because
                // the helper takes a list.
                var newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Beltaro.Operacional.BM.Partial.LookUpStkRomaneioOrigem));
                // Cria uma expressão para pesquisar no ObjectContext
                DbContextExtensions.GetEntityQueryExpression(newListEntitySearch, ref filterExpression, filterParameters, "");
            }

            // 'DbSet.Where(string whereClause)' requer uma string com um valor para o parâmetro "whereClause", caso o filtro não tenha sido aplicado
            // então é passado true para que também possa ser aplicado o 'AND' no filtro
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Devolve o IQueryable que será manipulado posteriormente
            query =
                from entity in DbContext.STK_ROMANEIO.Where(filterExpression, filterParameters.ToArray())
                select new Beltaro.Operacional.BM.Partial.LookUpStkRomaneioOrigem
                {
						// This projection maps each STK_ROMANEIO row, with its branch and store
						// navigation columns, onto the lookup type. The query is only composed
						// here, and nothing runs against the database until the caller enumerates
						// it.
						IdStkRomaneio = entity.ID_STK_ROMANEIO,
						NumeroRomaneioOrigem = entity.NUMERO_ROMANEIO,
						CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
						NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
						CodLoja = entity.LJV_LOJA.COD_LOJA,
						DescLoja = entity.LJV_LOJA.DESC_LOJA,
						DataRomaneio = entity.DATA_ROMANEIO,
						DataStkMov = entity.DATA_STK_MOV,
						LxStatusRomaneio = entity.LX_STATUS_ROMANEIO
                };

            // Caso seja uma propriedade de ligação, evita valores duplicados
            if (propertyName.InList("CodigoFilial", "NomeFilial"))
                query = query.Select(r => new Beltaro.Operacional.BM.Partial.LookUpStkRomaneioOrigem()
                {
						IdStkRomaneio = 0,
						NumeroRomaneioOrigem = 0,
						CodigoFilial = r.CodigoFilial,
						NomeFilial = r.NomeFilial,
						CodLoja = "",
						DescLoja = "",
						DataRomaneio = DateTime.MinValue,
						DataStkMov = DateTime.MinValue,
						LxStatusRomaneio = 0
                }).Distinct();

            // The result is still a deferred query, so the caller can add paging, sorting or
            // further filters before it runs.
            return query;
        }

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpTbcFilial].[All].
        /// Retorne "IQueryable" do tipo "LookUpTbcFilial" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Passing empty strings means the unfiltered branch lookup, with no distinct
            // projection and only the hook applied.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // propertyName is passed only so that "IdGpecon" triggers the distinct projection and
            // the hook can see it. Rows are filtered solely by the saved search.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// [LookUpTbcFilial].[All]
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Envia o filtro "EdmEntityName" como padrão caso ele não tenha sido enviado
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            // The entity name is overwritten even when the search came from the client, so the
            // deserialized search always refers to this lookup type.
            entitySearch.EntityName = "LookUpTbcFilial";

            // Cria o filtro na entidade de busca
            var customPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A null value means no field filter, and then the saved search or the default
            // TBC_FILIAL search is used unchanged.
            if (!customPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "Like" is chosen only for a string value that contains "%", and every other
                // value gets an exact "==". For example, "SP%" matches by pattern, while "SP" must
                // match exactly.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", customPropertyValue != null && customPropertyValue is String && customPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", customPropertyValue));
            }

            // Verifica se algum filtro foi enviado para gerar a expressão de filtro
            string filterExpression = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcFilial> query;
            // An empty expression list skips building the expression, and the filter then falls
            // back to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                // Prepara as expressões das propriedades de ligação
                var listEntitySearch = new List<EntitySearch>() { entitySearch };
                var newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Beltaro.Operacional.BM.Partial.LookUpTbcFilial));
                // Cria uma expressão para pesquisar no ObjectContext
                DbContextExtensions.GetEntityQueryExpression(newListEntitySearch, ref filterExpression, filterParameters, "");
            }
            // 'DbSet.Where(string whereClause)' requer uma string com um valor para o parâmetro "whereClause", caso o filtro não tenha sido aplicado
            // então é passado true para que também possa ser aplicado o 'AND' no filtro
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Devolve o IQueryable que será manipulado posteriormente
            query =
                from entity in DbContext.TBC_FILIAL.Where(filterExpression, filterParameters.ToArray())
                select new Beltaro.Operacional.BM.Partial.LookUpTbcFilial
                {
					// IdGpecon is read through the TBC_GRUPO_ECONOMICO navigation, so the query
					// joins to the economic group table.
					CodigoFilial = entity.CODIGO_FILIAL,
					IdFilialPfj = entity.ID_FILIAL_PFJ,
					NomeFilial = entity.NOME_FILIAL,
					IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
                };

            // Caso seja uma propriedade de ligação, evita valores duplicados
            if (propertyName.InList("IdGpecon"))
                query = query.Select(r => new Beltaro.Operacional.BM.Partial.LookUpTbcFilial()
                {
					CodigoFilial = "",
					IdFilialPfj = 0,
					NomeFilial = "",
					IdGpecon = r.IdGpecon
                }).Distinct();

            // The hook gets the query by ref after the Distinct step, so it may replace it. When
            // propertyName is "IdGpecon", the hook receives the already collapsed,
            // one-row-per-group query.
            StkRomaneio.OnLookingUpLookUpTbcFilial(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpTbcGrupoEconomico].[All].
        /// Retorne "IQueryable" do tipo "LookUpTbcGrupoEconomico" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Passing empty strings returns every economic group, because the filter falls back to
            // "true".
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // This lookup has no distinct step, so propertyName matters only if the search text
            // refers to it.
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Envia o filtro "EdmEntityName" como padrão caso ele não tenha sido enviado
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

            // Atualiza o nome da entidade para a utilizada no contexto do método
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            // Cria o filtro na entidade de busca
            var customPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A null value means no field filter, and then the saved search or the default search
            // is used unchanged.
            if (!customPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", customPropertyValue != null && customPropertyValue is String && customPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", customPropertyValue));
            }

            // Verifica se algum filtro foi enviado para gerar a expressão de filtro
            string filterExpression = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            IQueryable<Beltaro.Operacional.BM.Partial.LookUpTbcGrupoEconomico> query;
            // An empty expression list skips building the expression, and the filter then falls
            // back to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                // Prepara as expressões das propriedades de ligação
                var listEntitySearch = new List<EntitySearch>() { entitySearch };
                var newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Beltaro.Operacional.BM.Partial.LookUpTbcGrupoEconomico));
                // Cria uma expressão para pesquisar no ObjectContext
                DbContextExtensions.GetEntityQueryExpression(newListEntitySearch, ref filterExpression, filterParameters, "");
            }

            // 'DbSet.Where(string whereClause)' requer uma string com um valor para o parâmetro "whereClause", caso o filtro não tenha sido aplicado
            // então é passado true para que também possa ser aplicado o 'AND' no filtro
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Devolve o IQueryable que será manipulado posteriormente
            query =
                from entity in DbContext.TBC_GRUPO_ECONOMICO.Where(filterExpression, filterParameters.ToArray())
                select new Beltaro.Operacional.BM.Partial.LookUpTbcGrupoEconomico
                {
						// This lookup has no distinct step, so each economic group row is returned
						// once per record.
						DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
						IdGpecon = entity.ID_GPECON
                };

            return query;
        }

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpPrdTabelaPreco].[All].
        /// Retorne "IQueryable" do tipo "LookUpPrdTabelaPreco" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // Passing empty strings gives an unfiltered price table query, which then goes through
            // the hook.
            return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property name reaches the hook, but no value filter is added because the value
            // is empty.
            return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// [LookUpPrdTabelaPreco].[All]
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Envia o filtro "EdmEntityName" como padrão caso ele não tenha sido enviado
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" };
            // The entity name is overwritten even for a search sent by the client, so filtering
            // always targets the fields of LookUpPrdTabelaPreco.
            entitySearch.EntityName = "LookUpPrdTabelaPreco";

            // Cria o filtro na entidade de busca
            var customPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A null value means no field filter, and then the saved search or the default search
            // is used unchanged.
            if (!customPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", customPropertyValue != null && customPropertyValue is String && customPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", customPropertyValue));
            }

            // Verifica se algum filtro foi enviado para gerar a expressão de filtro
            string filterExpression = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdTabelaPreco> query;
            // An empty expression list skips building the expression, and the filter then falls
            // back to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                // Prepara as expressões das propriedades de ligação
                var listEntitySearch = new List<EntitySearch>() { entitySearch };
                var newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Beltaro.Operacional.BM.Partial.LookUpPrdTabelaPreco));
                // Cria uma expressão para pesquisar no ObjectContext
                DbContextExtensions.GetEntityQueryExpression(newListEntitySearch, ref filterExpression, filterParameters, "");
            }
            // 'DbSet.Where(string whereClause)' requer uma string com um valor para o parâmetro "whereClause", caso o filtro não tenha sido aplicado
            // então é passado true para que também possa ser aplicado o 'AND' no filtro
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Devolve o IQueryable que será manipulado posteriormente
            query =
                from entity in DbContext.PRD_TABELA_PRECO.Where(filterExpression, filterParameters.ToArray())
                select new Beltaro.Operacional.BM.Partial.LookUpPrdTabelaPreco
                {
					// No Distinct step follows this projection, so each price table row appears
					// once per record whatever propertyName is.
					CodTabelaPreco = entity.COD_TABELA_PRECO,
					DescTabelaPreco = entity.DESC_TABELA_PRECO,
					IdTabPreco = entity.ID_TAB_PRECO,
					Inativo = entity.INATIVO,
					IdLoja = entity.ID_TAB_PRECO
                };

            // The hook receives the query by ref together with propertyName and the search, and
            // may replace the query before it is returned.
            StkRomaneio.OnLookingUpLookUpPrdTabelaPreco(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpPrdMercadologicoGrupo].[All].
        /// Retorne "IQueryable" do tipo "LookUpPrdMercadologicoGrupo" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdMercadologicoGrupo> GetAllLookUpPrdMercadologicoGrupo()
        {
            // Passing empty strings returns every product group with no filter.
            return this.GetLookUpPrdMercadologicoGrupo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The rows are narrowed only by the saved search, because no property value is passed.
            return this.GetLookUpPrdMercadologicoGrupo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Envia o filtro "EdmEntityName" como padrão caso ele não tenha sido enviado
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_MERCADOLOGICO_GRUPO" };

            // Atualiza o nome da entidade para a utilizada no contexto do método
            entitySearch.EntityName = "LookUpPrdMercadologicoGrupo";

            // Cria o filtro na entidade de busca
            var customPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A null value means no field filter, and then the saved search or the default search
            // is used unchanged.
            if (!customPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", customPropertyValue != null && customPropertyValue is String && customPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", customPropertyValue));
            }

            // Verifica se algum filtro foi enviado para gerar a expressão de filtro
            string filterExpression = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdMercadologicoGrupo> query;
            // An empty expression list skips building the expression, and the filter then falls
            // back to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                // Prepara as expressões das propriedades de ligação
                var listEntitySearch = new List<EntitySearch>() { entitySearch };
                var newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Beltaro.Operacional.BM.Partial.LookUpPrdMercadologicoGrupo));
                // Cria uma expressão para pesquisar no ObjectContext
                DbContextExtensions.GetEntityQueryExpression(newListEntitySearch, ref filterExpression, filterParameters, "");
            }

            // 'DbSet.Where(string whereClause)' requer uma string com um valor para o parâmetro "whereClause", caso o filtro não tenha sido aplicado
            // então é passado true para que também possa ser aplicado o 'AND' no filtro
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Devolve o IQueryable que será manipulado posteriormente
            query =
                from entity in DbContext.PRD_MERCADOLOGICO_GRUPO.Where(filterExpression, filterParameters.ToArray())
                select new Beltaro.Operacional.BM.Partial.LookUpPrdMercadologicoGrupo
                {
						// The projection keeps only the id and the description, so filters may
						// refer only to these two lookup properties.
						IdPrdGrupoMercadologico = entity.ID_PRD_GRUPO_MERCADOLOGICO,
						DescPrdGrupoMercadologico = entity.DESC_PRD_GRUPO_MERCADOLOGICO
                };

            return query;
        }

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpPrdSkuProduto].[All].
        /// Retorne "IQueryable" do tipo "LookUpPrdSkuProduto" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Passing empty strings returns every SKU with no filter.
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The rows are narrowed only by the saved search, and no distinct projection exists
            // for this lookup.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Envia o filtro "EdmEntityName" como padrão caso ele não tenha sido enviado
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" };

            // Atualiza o nome da entidade para a utilizada no contexto do método
            entitySearch.EntityName = "LookUpPrdSkuProduto";

            // Cria o filtro na entidade de busca
            var customPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A null value means no field filter, and then the saved search or the default search
            // is used unchanged.
            if (!customPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", customPropertyValue != null && customPropertyValue is String && customPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", customPropertyValue));
            }

            // Verifica se algum filtro foi enviado para gerar a expressão de filtro
            string filterExpression = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            IQueryable<Beltaro.Operacional.BM.Partial.LookUpPrdSkuProduto> query;
            // An empty expression list skips building the expression, and the filter then falls
            // back to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                // Prepara as expressões das propriedades de ligação
                var listEntitySearch = new List<EntitySearch>() { entitySearch };
                var newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Beltaro.Operacional.BM.Partial.LookUpPrdSkuProduto));
                // Cria uma expressão para pesquisar no ObjectContext
                DbContextExtensions.GetEntityQueryExpression(newListEntitySearch, ref filterExpression, filterParameters, "");
            }

            // 'DbSet.Where(string whereClause)' requer uma string com um valor para o parâmetro "whereClause", caso o filtro não tenha sido aplicado
            // então é passado true para que também possa ser aplicado o 'AND' no filtro
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Devolve o IQueryable que será manipulado posteriormente
            query =
                from entity in DbContext.PRD_SKU_PRODUTO.Where(filterExpression, filterParameters.ToArray())
                select new Beltaro.Operacional.BM.Partial.LookUpPrdSkuProduto
                {
						// This lookup has no distinct step, so each SKU row is returned once per
						// record.
						CodSku = entity.COD_SKU,
						DescSku = entity.DESC_SKU,
						IdSku = entity.ID_SKU,
						Inativo = entity.INATIVO,
						IndicaNumeroSerie = entity.INDICA_NUMERO_SERIE
                };

            return query;
        }

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpStkCusto].[All].
        /// Retorne "IQueryable" do tipo "LookUpStkCusto" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkCusto> GetAllLookUpStkCusto()
        {
            // Passing empty strings returns every stock cost row with no filter.
            return this.GetLookUpStkCusto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The rows are narrowed only by the saved search, because no property value is passed.
            return this.GetLookUpStkCusto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkCusto> GetLookUpStkCusto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Envia o filtro "EdmEntityName" como padrão caso ele não tenha sido enviado
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_CUSTO" };

            // Atualiza o nome da entidade para a utilizada no contexto do método
            entitySearch.EntityName = "LookUpStkCusto";

            // Cria o filtro na entidade de busca
            var customPropertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A null value means no field filter, and then the saved search or the default search
            // is used unchanged.
            if (!customPropertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", customPropertyValue != null && customPropertyValue is String && customPropertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", customPropertyValue));
            }

            // Verifica se algum filtro foi enviado para gerar a expressão de filtro
            string filterExpression = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            IQueryable<Beltaro.Operacional.BM.Partial.LookUpStkCusto> query;
            // An empty expression list skips building the expression, and the filter then falls
            // back to "true".
            if (entitySearch.Expressions.Count > 0)
            {
                // Prepara as expressões das propriedades de ligação
                var listEntitySearch = new List<EntitySearch>() { entitySearch };
                var newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Beltaro.Operacional.BM.Partial.LookUpStkCusto));
                // Cria uma expressão para pesquisar no ObjectContext
                DbContextExtensions.GetEntityQueryExpression(newListEntitySearch, ref filterExpression, filterParameters, "");
            }

            // 'DbSet.Where(string whereClause)' requer uma string com um valor para o parâmetro "whereClause", caso o filtro não tenha sido aplicado
            // então é passado true para que também possa ser aplicado o 'AND' no filtro
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Devolve o IQueryable que será manipulado posteriormente
            query =
                from entity in DbContext.STK_CUSTO.Where(filterExpression, filterParameters.ToArray())
                select new Beltaro.Operacional.BM.Partial.LookUpStkCusto
                {
						// This lookup has no distinct step, so each stock cost row is returned
						// once per record.
						CustoGerencial = entity.CUSTO_GERENCIAL,
						CustoMedio = entity.CUSTO_MEDIO,
						CustoUltimaEntrada = entity.CUSTO_ULTIMA_ENTRADA,
						IdStkCusto = entity.ID_STK_CUSTO
                };

            return query;
        }

        /// <summary>
        /// Executa ao atualizar o LookUp [LookUpGalralioPedidoItem].[All].
        /// Retorne "IQueryable" do tipo "LookUpGalralioPedidoItem" para alterar a função padrão.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem()
        {
            // Passing three empty strings asks for the unfiltered lookup.
            return this.GetLookUpGalralioPedidoItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is always empty here, so only the saved search narrows the rows.
            return this.GetLookUpGalralioPedidoItem(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
