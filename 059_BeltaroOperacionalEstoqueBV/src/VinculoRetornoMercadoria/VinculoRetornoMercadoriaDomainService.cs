#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
#endregion

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    #region DomainService

    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
	{
        #region #010 LookUpMvdDocumentoTipo

		/// <summary>
        /// Busca entidades relacionadas a MvdDocumentoTipo
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No value is passed, so propertyName adds no filter here, and this lookup has no
            // grouping step that reads it. Only the serialized grid filters narrow the result.
            return GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

		/// <summary>
        /// Busca entidades relacionadas a MvdDocumentoTipo
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
	        var baseEntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "MVD_DOCUMENTO_TIPO" };
            // EntityName is always overwritten with the lookup type name, whatever the
            // deserialized search carried. EdmEntityName is kept as sent by the caller and is set
            // here only when no search was sent.
            baseEntitySearch.EntityName = "LookUpMvdDocumentoTipo";
            // The value is deserialized only when both a property name and a value are given. A
            // value without a name is dropped, and no field filter is added.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // A null value, or one this check treats as empty, adds no field filter and leaves
            // only the grid filters.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The search is a flat list of Condition, Field, Operator and Value entries read
                // in order. The && joiner is added only when grid filters already exist, so the
                // new filter is not preceded by a dangling joiner. The four entries must be added
                // in this order.
                if (baseEntitySearch.Expressions.Count > 0)
                    baseEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like, so the caller supplies its own
                // wildcards. For example, "CAM%" becomes Like, while "CAM" stays an exact ==.
                // Non-string values, such as numbers, always use ==.
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			if (baseEntitySearch.Expressions.Count > 0)
            {
                // The search is wrapped in a one-element list and resolved against the lookup
                // type, since the Field entries carry the lookup's property names, such as
                // propertyName here.
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { baseEntitySearch }, typeof(LookUpMvdDocumentoTipo), true);
                // The condition text and the parameter list are produced in one call, condition
                // through ref and parameters by filling the list. They are passed together to
                // Where below.
                DbContext.GetEntityQueryExpression(entitySearchResult, ref condition, parameters);
            }
            // An empty condition becomes the literal predicate true, so the string-based Where
            // still runs and matches every row. The GetAll methods rely on this because they pass
            // only empty strings.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // The query is deferred. Filtering is applied to the table before the projection, and
            // nothing runs until the result is enumerated, so paging or sorting added by the
            // caller composes onto the same query.
            var queryResult = DbContext.MVD_DOCUMENTO_TIPO.Where(condition, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoTipo
                                                          {
                                                              SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
                                                              DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                                                              IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO
                                                          });
            // This lookup has no grouping or hook step, so the filtered projection is returned as
            // is.
            return queryResult;
        }
		#endregion

        #region #050 LookUpPrdTabelaPreco

		/// <summary>
        /// Busca entidades relacionadas a PrdTabelaPreco
        /// 
        /// Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <returns>Retorna todas as entidades encontradas</returns>
		[Ignore]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
		{
			// With all three arguments empty, no filter is built and the condition falls back to
			// true, so every price table is returned, subject only to the hook.
			return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
        /// Busca entidades relacionadas a PrdTabelaPreco
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so propertyName does not filter. It still turns on the distinct
            // grouping below when it is IdBandeiraRede.
            return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

		/// <summary>
        /// Busca entidades relacionadas a PrdTabelaPreco
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
	        // When no grid search is sent, a new search over PRD_TABELA_PRECO is created and the
	        // steps below run as in the other lookups.
	        var baseEntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" };
            baseEntitySearch.EntityName = "LookUpPrdTabelaPreco";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (baseEntitySearch.Expressions.Count > 0)
                    baseEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			if (baseEntitySearch.Expressions.Count > 0)
            {
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { baseEntitySearch }, typeof(LookUpPrdTabelaPreco), true);
                DbContext.GetEntityQueryExpression(entitySearchResult, ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";

            var queryResult = DbContext.PRD_TABELA_PRECO.Where(condition, parameters.ToArray()).Select(entity => new LookUpPrdTabelaPreco
                                                          {
                                                              CodTabelaPreco = entity.COD_TABELA_PRECO,
                                                              DescTabelaPreco = entity.DESC_TABELA_PRECO,
                                                              IdTabPreco = entity.ID_TAB_PRECO,
                                                              Inativo = entity.INATIVO,
                                                              LxTipoPreco = entity.LX_TIPO_PRECO,
															  IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE
                                                          });

			// For the grouping field IdBandeiraRede, every other column is set to a fixed value so
			// Distinct returns one row per IdBandeiraRede value. For example, 40 price tables
			// spread over 3 IdBandeiraRede values give 3 rows. Any column left with its real value
			// would split the groups again. The grid filters are applied before this step, so the
			// distinct list covers only matching price tables.
			if(propertyName.InList("IdBandeiraRede"))
			{
				queryResult = queryResult.Select(r => new LookUpPrdTabelaPreco
				{
					CodTabelaPreco = "",
					DescTabelaPreco = "",
					IdTabPreco = 0,
					Inativo = false,
					LxTipoPreco = 0,
					IdBandeiraRede = r.IdBandeiraRede,
				}).Distinct();
			}
			// The hook runs after the distinct reduction and takes the query by ref, so it may
			// replace it. It also receives the search with the field filter already appended.
			this.OnLookingUpLookUpPrdTabelaPreco(ref queryResult, propertyName, baseEntitySearch);
            return queryResult;
        }
		#endregion

        #region #023 LookUpTbcFilial

		/// <summary>
        /// Busca entidades relacionadas a TbcFilial
        /// 
        /// Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <returns>Retorna todas as entidades encontradas</returns>
		[Ignore]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			// With all arguments empty, every branch is returned with no grouping, subject only to
			// the hook.
			return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
        /// Busca entidades relacionadas a TbcFilial
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so propertyName does not filter. It still turns on the
            // business-group grouping when it names one of those two fields.
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

		/// <summary>
        /// Busca entidades relacionadas a TbcFilial
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
	        // When no grid search is sent, a new search over TBC_FILIAL is created.
	        var baseEntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            baseEntitySearch.EntityName = "LookUpTbcFilial";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (baseEntitySearch.Expressions.Count > 0)
                    baseEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			if (baseEntitySearch.Expressions.Count > 0)
            {
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { baseEntitySearch }, typeof(LookUpTbcFilial), true);
                DbContext.GetEntityQueryExpression(entitySearchResult, ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";

            var queryResult = DbContext.TBC_FILIAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcFilial
                                                          {
                                                              CodigoFilial = entity.CODIGO_FILIAL,
                                                              NomeFilial = entity.NOME_FILIAL,
															  IdGpeconFilial = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
															  DescGrupoEconomicoFilial = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                                                              IdFilialPfj = entity.ID_FILIAL_PFJ,
                                                              Inativo = entity.INATIVO,
															  CnpjCpf = entity.TBC_PFJ.CNPJ_CPF
                                                          });
			// For either business-group field, the id and the description are both kept and
			// everything else is set to constants, so Distinct gives one row per id and
			// description pair. For example, 12 branches in 2 groups give 2 rows, filtered by the
			// grid first.
			if(propertyName.InList("IdGpeconFilial", "DescGrupoEconomicoFilial"))
			{
				queryResult = queryResult.Select(r => new LookUpTbcFilial
				{
					CodigoFilial = "",
					NomeFilial = "",
					IdGpeconFilial = r.IdGpeconFilial,
					DescGrupoEconomicoFilial = r.DescGrupoEconomicoFilial,
					IdFilialPfj = 0,
					Inativo = false,
					CnpjCpf = "",
				}).Distinct();
			}
			// Same hook contract as in the price table lookup: it runs after the grouping step and
			// may replace the query.
			this.OnLookingUpLookUpTbcFilial(ref queryResult, propertyName, baseEntitySearch);
            return queryResult;
        }
		#endregion

        #region #027 LookUpTbcGrupoEconomico

		/// <summary>
        /// Busca entidades relacionadas a TbcGrupoEconomico
        /// 
        /// Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <returns>Retorna todas as entidades encontradas</returns>
		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			// With all arguments empty, every business group is returned.
			return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
        /// Busca entidades relacionadas a TbcGrupoEconomico
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so only the grid filters apply. This lookup has no grouping step
            // that reads propertyName.
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

		/// <summary>
        /// Busca entidades relacionadas a TbcGrupoEconomico
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
	        // When no grid search is sent, a new search over TBC_GRUPO_ECONOMICO is created.
	        var baseEntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            baseEntitySearch.EntityName = "LookUpTbcGrupoEconomico";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (baseEntitySearch.Expressions.Count > 0)
                    baseEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			if (baseEntitySearch.Expressions.Count > 0)
            {
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { baseEntitySearch }, typeof(LookUpTbcGrupoEconomico), true);
                DbContext.GetEntityQueryExpression(entitySearchResult, ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";

            var queryResult = DbContext.TBC_GRUPO_ECONOMICO.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
                                                          {
                                                              IdGpecon = entity.ID_GPECON,
                                                              DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
                                                          });
            // This lookup has no grouping or hook step, so the filtered projection is returned as
            // is.
            return queryResult;
        }
		#endregion

        #region #038 LookUpTbcPfj

		/// <summary>
        /// Busca entidades relacionadas a TbcPfj
        /// 
        /// Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <returns>Retorna todas as entidades encontradas</returns>
		[Ignore]
		public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
		{
			// With all arguments empty, every person is returned with no grouping, subject only to
			// the hook.
			return GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
        /// Busca entidades relacionadas a TbcPfj
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so propertyName does not filter. It still turns on the
            // municipality grouping when it names one of those fields.
            return GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

		/// <summary>
        /// Busca entidades relacionadas a TbcPfj
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
	        // When no grid search is sent, a new search over TBC_PFJ is created.
	        var baseEntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_PFJ" };
            baseEntitySearch.EntityName = "LookUpTbcPfj";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (baseEntitySearch.Expressions.Count > 0)
                    baseEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			if (baseEntitySearch.Expressions.Count > 0)
            {
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { baseEntitySearch }, typeof(LookUpTbcPfj), true);
                DbContext.GetEntityQueryExpression(entitySearchResult, ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";

            var queryResult = DbContext.TBC_PFJ.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcPfj
                                                          {
                                                              CodigoPfj = entity.CODIGO_PFJ,
                                                              IdPfj = entity.ID_PFJ,
                                                              RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO,
															  IndicaFilial = entity.INDICA_FILIAL,
															  IndicaClienteLoja = entity.INDICA_CLIENTE_LOJA,
															  IndicaFornecedor = entity.INDICA_FORNECEDOR,
															  CnpjCpfEmissor = entity.CNPJ_CPF,
															  EmissorDescMunicipio = entity.GEO_MUNICIPIO.DESC_MUNICIPIO,
															  EmissorIdMunicipio = entity.GEO_MUNICIPIO.ID_MUNICIPIO,
															  EmissorDescPais = entity.GEO_PAIS.DESC_PAIS,
															  EmissorIdPais = entity.GEO_PAIS.ID_PAIS,
															  EmissorDescUf = entity.GEO_UNIDADE_FEDERACAO.DESC_UF,
															  EmissorIdUf = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
															  EmissorBairro = entity.BAIRRO,
															  EmissorCep = entity.CEP,
															  EmissorComplemento = entity.COMPLEMENTO,
															  EmissorDddFixo = entity.DDD_FIXO,
															  EmissorFoneFixo = entity.FONE_FIXO,
															  EmissorLogradouro = entity.LOGRADOURO,
															  EmissorNumero = entity.NUMERO,
															  IdRegimeTributario = entity.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
															  InativoCliente = entity.TBC_CLIENTE_ATACADO_LISTA.INATIVO,
															  InativoFilial = entity.TBC_FILIAL_LISTA.INATIVO,
															  InativoFornecedor = entity.TBC_FORNECEDOR_LISTA.INATIVO,
                                                          });
			// For either municipality field, only the municipality id and description keep their
			// values. Nullable columns are set to null and strings to empty, so Distinct returns
			// one row per municipality among the persons that passed the grid filters.
			if(propertyName.InList("EmissorDescMunicipio", "EmissorIdMunicipio"))
			{
				queryResult = queryResult.Select(r => new LookUpTbcPfj
				{
					CodigoPfj = "",
					IdPfj = 0,
					RazaoSocialNomeCompleto = "",
					IndicaFilial = false,
					IndicaClienteLoja = false,
					IndicaFornecedor = false,
					CnpjCpfEmissor = "",
					EmissorDescMunicipio = r.EmissorDescMunicipio,
					EmissorIdMunicipio = r.EmissorIdMunicipio,
					EmissorDescPais = "",
					EmissorIdPais = null,
					EmissorDescUf = "",
					EmissorIdUf = null,
					EmissorBairro = "",
					EmissorCep = "",
					EmissorComplemento = "",
					EmissorDddFixo = "",
					EmissorFoneFixo = "",
					EmissorLogradouro = "",
					EmissorNumero = "",
					IdRegimeTributario = null,
					InativoCliente = null,
					InativoFilial = null,
					InativoFornecedor = null,
				}).Distinct();
			}
			// Same hook contract: it runs after the municipality grouping and receives the search
			// including the added field filter.
			this.OnLookingUpLookUpTbcPfj(ref queryResult, propertyName, baseEntitySearch);
            return queryResult;
        }
		#endregion

        #region #060 LookUpStkRomaneioOrigem

		/// <summary>
        /// Busca entidades relacionadas a StkRomaneioOrigem
        /// 
        /// Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <returns>Retorna todas as entidades encontradas</returns>
		[Ignore]
		public IQueryable<LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem()
		{
			// With all arguments empty, every source packing list is returned.
			return GetLookUpStkRomaneioOrigem(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
        /// Busca entidades relacionadas a StkRomaneioOrigem
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so only the grid filters apply. This lookup has no grouping step
            // that reads propertyName.
            return GetLookUpStkRomaneioOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

		/// <summary>
        /// Busca entidades relacionadas a StkRomaneioOrigem
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializada</param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
	        // The default search targets STK_ROMANEIO, while EntityName below is set to
	        // LookUpStkRomaneioOrigem, so the table name and the lookup name differ here.
	        var baseEntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_ROMANEIO" };
            baseEntitySearch.EntityName = "LookUpStkRomaneioOrigem";
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (baseEntitySearch.Expressions.Count > 0)
                    baseEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                baseEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			if (baseEntitySearch.Expressions.Count > 0)
            {
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { baseEntitySearch }, typeof(LookUpStkRomaneioOrigem), true);
                DbContext.GetEntityQueryExpression(entitySearchResult, ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";

            var queryResult = DbContext.STK_ROMANEIO.Where(condition, parameters.ToArray()).Select(entity => new LookUpStkRomaneioOrigem
                                                          {
                                                              IdStkRomaneio = entity.ID_STK_ROMANEIO,
                                                              NumeroRomaneio = entity.NUMERO_ROMANEIO
                                                          });
            // This lookup has no grouping or hook step. Only the id and the number of each packing
            // list are projected.
            return queryResult;
        }
		#endregion

        #region #119 LookUpLnfCondicaoPagamento

		/// <summary>
        /// Busca entidades relacionadas a LnfCondicaoPagamento
        /// 
        /// Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <returns>Retorna todas as entidades encontradas</returns>
		[Ignore]
		public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
		{
			// With all arguments empty, no field filter is added.
			return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
        /// Busca entidades relacionadas a LnfCondicaoPagamento
        ///Busca genérica o suficiente para ser utilizada em outros DomainServices
        /// </summary>
        /// <param name="propertyName">Nome da propriedade </param>
        /// <param name="serializedEntitySearch">EntitySearch serializada com os filtros do grid</param>
        /// <returns>Retorna as entidades encontradas</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is empty, so propertyName adds no filter and only the grid filters narrow
            // the result.
            return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion

    }
    #endregion
}
