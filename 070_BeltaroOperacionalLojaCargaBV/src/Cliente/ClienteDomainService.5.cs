/*
 * Works out which column filters are switched off for eight lookup tables, and maps stored entity
 * searches and example entities onto the filtered query methods for those entities.
 * GetExcludedFilters reads each table's disabled-filter list from the EDM and turns every
 * recognised column into two string keys, one by property name and one by qualified column name.
 * The ById methods look up a cached pair of strings by Guid and pass both into the matching
 * ByEntitySearch query. The ByExample methods build a filter list from an entity's values,
 * serialize it, and hand that string to the same query methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using Beltaro.Data;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        #region Filters

    	/// <summary>
    	/// Checks a fixed set of columns per table, one table after another, so the list is ordered
    	/// by table and then by the column order written below. Example: if
    	/// GetFilteringDisabledList("CRM_PROFISSAO") returns only "CRM_PROFISSAO.DESC_PROFISSAO",
    	/// the CrmProfissao block adds exactly "CrmProfissao|DescProfissao" and
    	/// "CrmProfissao|CRM_PROFISSAO.DESC_PROFISSAO". Names the EDM returns that match none of
    	/// the literals here are ignored.
    	/// </summary>
    	private List<string> GetExcludedFilters()
        {
            // Keys use the form "Entity|Name". The part before the pipe is the entity type name,
            // not the table name, so keys for different entities never collide even when they
            // share a column such as ID_BELTARO.
            List<string> excludeFilters = new List<string>();

            #region Disabled Filters for { CrmSegmentoCliente }

    		// read disabled filters
    		var crmSegmentoClienteFilterList = this.GetEDM().GetFilteringDisabledList("CRM_SEGMENTO_CLIENTE");
            // An empty array skips every Contains check, so a table with no disabled filters adds
            // nothing to the list.
            if (crmSegmentoClienteFilterList.Length > 0)
            {
                // Contains here is an exact, case-sensitive match on the full "TABLE.COLUMN" text;
                // a bare column name such as "DESC_SEGMENTO_CLIENTE" would not match.
                if (crmSegmentoClienteFilterList.Contains(@"CRM_SEGMENTO_CLIENTE.DESC_SEGMENTO_CLIENTE")) 
                {
                    // First of the pair: the entity type name plus the property name in Pascal
                    // case.
                    excludeFilters.Add(@"CrmSegmentoCliente|DescSegmentoCliente");
                    // Second of the pair: the same entity prefix followed by the table-qualified
                    // column name, so each disabled column is recorded under both spellings.
                    excludeFilters.Add(@"CrmSegmentoCliente|CRM_SEGMENTO_CLIENTE.DESC_SEGMENTO_CLIENTE");
                }
                if (crmSegmentoClienteFilterList.Contains(@"CRM_SEGMENTO_CLIENTE.ID_CRM_SEGMENTO_CLIENTE")) 
                {
                    excludeFilters.Add(@"CrmSegmentoCliente|IdCrmSegmentoCliente");
                    excludeFilters.Add(@"CrmSegmentoCliente|CRM_SEGMENTO_CLIENTE.ID_CRM_SEGMENTO_CLIENTE");
                }
                // ID_BELTARO is checked in several tables; each match is stored under its own
                // entity prefix, so disabling it here affects only CrmSegmentoCliente keys.
                if (crmSegmentoClienteFilterList.Contains(@"CRM_SEGMENTO_CLIENTE.ID_BELTARO")) 
                {
                    excludeFilters.Add(@"CrmSegmentoCliente|IdBeltaro");
                    excludeFilters.Add(@"CrmSegmentoCliente|CRM_SEGMENTO_CLIENTE.ID_BELTARO");
                }
            }
            #endregion            

            #region Disabled Filters for { CrmClassificacaoCliente }

    		// read disabled filters
    		var crmClassificacaoClienteFilterList = this.GetEDM().GetFilteringDisabledList("CRM_CLASSIFICACAO_CLIENTE");
            // Each table gets its own GetEDM call and lookup; a disabled column in one table has
            // no effect on the keys produced for another.
            if (crmClassificacaoClienteFilterList.Length > 0)
            {
                // Same pattern as the block above: one Contains check per column, each adding two
                // keys on a match.
                if (crmClassificacaoClienteFilterList.Contains(@"CRM_CLASSIFICACAO_CLIENTE.DESC_CLASSIFICACAO_CLIENTE")) 
                {
                    excludeFilters.Add(@"CrmClassificacaoCliente|DescClassificacaoCliente");
                    excludeFilters.Add(@"CrmClassificacaoCliente|CRM_CLASSIFICACAO_CLIENTE.DESC_CLASSIFICACAO_CLIENTE");
                }
                if (crmClassificacaoClienteFilterList.Contains(@"CRM_CLASSIFICACAO_CLIENTE.ID_CRM_CLASSIFICACAO_CLIENTE")) 
                {
                    excludeFilters.Add(@"CrmClassificacaoCliente|IdCrmClassificacaoCliente");
                    excludeFilters.Add(@"CrmClassificacaoCliente|CRM_CLASSIFICACAO_CLIENTE.ID_CRM_CLASSIFICACAO_CLIENTE");
                }
                if (crmClassificacaoClienteFilterList.Contains(@"CRM_CLASSIFICACAO_CLIENTE.ID_BELTARO")) 
                {
                    excludeFilters.Add(@"CrmClassificacaoCliente|IdBeltaro");
                    excludeFilters.Add(@"CrmClassificacaoCliente|CRM_CLASSIFICACAO_CLIENTE.ID_BELTARO");
                }
            }
            #endregion            

            #region Disabled Filters for { CrmFaixaRenda }

    		// read disabled filters
    		var crmFaixaRendaFilterList = this.GetEDM().GetFilteringDisabledList("CRM_FAIXA_RENDA");
            // CrmFaixaRenda has five checked columns, so this block can add up to ten keys.
            if (crmFaixaRendaFilterList.Length > 0)
            {
                if (crmFaixaRendaFilterList.Contains(@"CRM_FAIXA_RENDA.DESC_FAIXA_RENDA")) 
                {
                    excludeFilters.Add(@"CrmFaixaRenda|DescFaixaRenda");
                    excludeFilters.Add(@"CrmFaixaRenda|CRM_FAIXA_RENDA.DESC_FAIXA_RENDA");
                }
                if (crmFaixaRendaFilterList.Contains(@"CRM_FAIXA_RENDA.ID_CRM_FAIXA_RENDA")) 
                {
                    excludeFilters.Add(@"CrmFaixaRenda|IdCrmFaixaRenda");
                    excludeFilters.Add(@"CrmFaixaRenda|CRM_FAIXA_RENDA.ID_CRM_FAIXA_RENDA");
                }
                if (crmFaixaRendaFilterList.Contains(@"CRM_FAIXA_RENDA.ID_BELTARO")) 
                {
                    excludeFilters.Add(@"CrmFaixaRenda|IdBeltaro");
                    excludeFilters.Add(@"CrmFaixaRenda|CRM_FAIXA_RENDA.ID_BELTARO");
                }
                // ValorAte and ValorDe are checked independently; disabling one leaves the other
                // filter in place.
                if (crmFaixaRendaFilterList.Contains(@"CRM_FAIXA_RENDA.VALOR_ATE")) 
                {
                    excludeFilters.Add(@"CrmFaixaRenda|ValorAte");
                    excludeFilters.Add(@"CrmFaixaRenda|CRM_FAIXA_RENDA.VALOR_ATE");
                }
                if (crmFaixaRendaFilterList.Contains(@"CRM_FAIXA_RENDA.VALOR_DE")) 
                {
                    excludeFilters.Add(@"CrmFaixaRenda|ValorDe");
                    excludeFilters.Add(@"CrmFaixaRenda|CRM_FAIXA_RENDA.VALOR_DE");
                }
            }
            #endregion            

            #region Disabled Filters for { CrmTipoCliente }

    		// read disabled filters
    		var crmTipoClienteFilterList = this.GetEDM().GetFilteringDisabledList("CRM_TIPO_CLIENTE");
            // Three columns are checked for CrmTipoCliente, giving at most six keys.
            if (crmTipoClienteFilterList.Length > 0)
            {
                if (crmTipoClienteFilterList.Contains(@"CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE")) 
                {
                    excludeFilters.Add(@"CrmTipoCliente|DescTipoCliente");
                    excludeFilters.Add(@"CrmTipoCliente|CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE");
                }
                if (crmTipoClienteFilterList.Contains(@"CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE")) 
                {
                    excludeFilters.Add(@"CrmTipoCliente|IdCrmTipoCliente");
                    excludeFilters.Add(@"CrmTipoCliente|CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE");
                }
                if (crmTipoClienteFilterList.Contains(@"CRM_TIPO_CLIENTE.ID_BELTARO")) 
                {
                    excludeFilters.Add(@"CrmTipoCliente|IdBeltaro");
                    excludeFilters.Add(@"CrmTipoCliente|CRM_TIPO_CLIENTE.ID_BELTARO");
                }
            }
            #endregion            

            #region Disabled Filters for { CrmSubtipoCliente }

    		// read disabled filters
    		var crmSubtipoClienteFilterList = this.GetEDM().GetFilteringDisabledList("CRM_SUBTIPO_CLIENTE");
            // CrmSubtipoCliente follows the same three-column pattern: description, own id and
            // ID_BELTARO.
            if (crmSubtipoClienteFilterList.Length > 0)
            {
                if (crmSubtipoClienteFilterList.Contains(@"CRM_SUBTIPO_CLIENTE.DESC_SUBTIPO_CLIENTE")) 
                {
                    excludeFilters.Add(@"CrmSubtipoCliente|DescSubtipoCliente");
                    excludeFilters.Add(@"CrmSubtipoCliente|CRM_SUBTIPO_CLIENTE.DESC_SUBTIPO_CLIENTE");
                }
                if (crmSubtipoClienteFilterList.Contains(@"CRM_SUBTIPO_CLIENTE.ID_CRM_SUBTIPO_CLIENTE")) 
                {
                    excludeFilters.Add(@"CrmSubtipoCliente|IdCrmSubtipoCliente");
                    excludeFilters.Add(@"CrmSubtipoCliente|CRM_SUBTIPO_CLIENTE.ID_CRM_SUBTIPO_CLIENTE");
                }
                if (crmSubtipoClienteFilterList.Contains(@"CRM_SUBTIPO_CLIENTE.ID_BELTARO")) 
                {
                    excludeFilters.Add(@"CrmSubtipoCliente|IdBeltaro");
                    excludeFilters.Add(@"CrmSubtipoCliente|CRM_SUBTIPO_CLIENTE.ID_BELTARO");
                }
            }
            #endregion            

            #region Disabled Filters for { CrmProfissao }

    		// read disabled filters
    		var crmProfissaoFilterList = this.GetEDM().GetFilteringDisabledList("CRM_PROFISSAO");
            // CrmProfissao: up to six keys, two per matched column.
            if (crmProfissaoFilterList.Length > 0)
            {
                if (crmProfissaoFilterList.Contains(@"CRM_PROFISSAO.DESC_PROFISSAO")) 
                {
                    excludeFilters.Add(@"CrmProfissao|DescProfissao");
                    excludeFilters.Add(@"CrmProfissao|CRM_PROFISSAO.DESC_PROFISSAO");
                }
                if (crmProfissaoFilterList.Contains(@"CRM_PROFISSAO.ID_CRM_PROFISSAO")) 
                {
                    excludeFilters.Add(@"CrmProfissao|IdCrmProfissao");
                    excludeFilters.Add(@"CrmProfissao|CRM_PROFISSAO.ID_CRM_PROFISSAO");
                }
                if (crmProfissaoFilterList.Contains(@"CRM_PROFISSAO.ID_BELTARO")) 
                {
                    excludeFilters.Add(@"CrmProfissao|IdBeltaro");
                    excludeFilters.Add(@"CrmProfissao|CRM_PROFISSAO.ID_BELTARO");
                }
            }
            #endregion            

            #region Disabled Filters for { CrmEscolaridade }

    		// read disabled filters
    		var crmEscolaridadeFilterList = this.GetEDM().GetFilteringDisabledList("CRM_ESCOLARIDADE");
            // CrmEscolaridade: up to six keys, two per matched column.
            if (crmEscolaridadeFilterList.Length > 0)
            {
                if (crmEscolaridadeFilterList.Contains(@"CRM_ESCOLARIDADE.DESC_ESCOLARIDADE")) 
                {
                    excludeFilters.Add(@"CrmEscolaridade|DescEscolaridade");
                    excludeFilters.Add(@"CrmEscolaridade|CRM_ESCOLARIDADE.DESC_ESCOLARIDADE");
                }
                if (crmEscolaridadeFilterList.Contains(@"CRM_ESCOLARIDADE.ID_CRM_ESCOLARIDADE")) 
                {
                    excludeFilters.Add(@"CrmEscolaridade|IdCrmEscolaridade");
                    excludeFilters.Add(@"CrmEscolaridade|CRM_ESCOLARIDADE.ID_CRM_ESCOLARIDADE");
                }
                if (crmEscolaridadeFilterList.Contains(@"CRM_ESCOLARIDADE.ID_BELTARO")) 
                {
                    excludeFilters.Add(@"CrmEscolaridade|IdBeltaro");
                    excludeFilters.Add(@"CrmEscolaridade|CRM_ESCOLARIDADE.ID_BELTARO");
                }
            }
            #endregion            

            #region Disabled Filters for { GeoPais }

    		// read disabled filters
    		var geoPaisFilterList = this.GetEDM().GetFilteringDisabledList("GEO_PAIS");
            // This table exposes only a description and its own id, with no ID_BELTARO column.
            if (geoPaisFilterList.Length > 0)
            {
                // Only two columns are checked for GeoPais, so this block adds at most four keys.
                if (geoPaisFilterList.Contains(@"GEO_PAIS.DESC_PAIS")) 
                {
                    excludeFilters.Add(@"GeoPais|DescPais");
                    excludeFilters.Add(@"GeoPais|GEO_PAIS.DESC_PAIS");
                }
                if (geoPaisFilterList.Contains(@"GEO_PAIS.ID_PAIS")) 
                {
                    excludeFilters.Add(@"GeoPais|IdPais");
                    excludeFilters.Add(@"GeoPais|GEO_PAIS.ID_PAIS");
                }
            }
            #endregion            

            #region Disabled Filters for { LjvLoteBancoLoja }

    		// read disabled filters
    		var ljvLoteBancoLojaFilterList = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            // LjvLoteBancoLoja has eleven checked columns, the most of any table here, so this
            // block can add up to twenty-two keys.
            if (ljvLoteBancoLojaFilterList.Length > 0)
            {
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|DataHoraRegistro");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                // The three GUID and three integer filter-key columns are each tested on their
                // own, so any subset of the six can be disabled.
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|FiltroChaveInt1");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|FiltroChaveInt2");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|FiltroChaveInt3");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                // The property name LxTipoOperacao mirrors the column LX_TIPO_OPERACAO through the
                // same underscore-to-Pascal-case pattern as the other keys.
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|LxTipoOperacao");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|NumeroLote");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                // Last column checked for this table; any further column in the disabled list is
                // not turned into a key.
                if (ljvLoteBancoLojaFilterList.Contains(@"LJV_LOTE_BANCO_LOJA.TABELA")) 
                {
                    excludeFilters.Add(@"LjvLoteBancoLoja|Tabela");
                    excludeFilters.Add(@"LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            #endregion            

    		// Returns a new list on each call, empty when no table has a recognised disabled
    		// column. Each Contains check runs once, so no key appears twice in one result.
    		return excludeFilters;
        }

        #endregion
    	
    	#region CrmSegmentoCliente

		#region GetCrmSegmentoClienteByEntitySearchId

		/// <summary>
		/// Hidden from the RIA Services client by [Ignore]. The cached entry must hold at least two
		/// strings; both are passed in order to GetCrmSegmentoClienteByEntitySearch, and fewer than
		/// two makes the indexing throw.
		/// </summary>
		[Ignore]
        public IQueryable< CrmSegmentoCliente > GetCrmSegmentoClienteByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmSegmentoClienteByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetCrmSegmentoClienteByEntitySearchIdNoAssociations

		/// <summary>
		/// Same cache lookup as the method above, but the two strings go to the NoAssociations
		/// query instead.
		/// </summary>
		[Ignore]
        public IQueryable< CrmSegmentoCliente > GetCrmSegmentoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmSegmentoClienteByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region CrmClassificacaoCliente

		#region GetCrmClassificacaoClienteByEntitySearchId

		/// <summary>
		/// Resolves a stored search by Guid: element 0 and element 1 of the cached array become the
		/// two arguments of the ByEntitySearch query for CrmClassificacaoCliente.
		/// </summary>
		[Ignore]
        public IQueryable< CrmClassificacaoCliente > GetCrmClassificacaoClienteByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmClassificacaoClienteByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetCrmClassificacaoClienteByEntitySearchIdNoAssociations

		/// <summary>
		/// Same as the CrmClassificacaoCliente ById method above, ending in the NoAssociations
		/// counterpart.
		/// </summary>
		[Ignore]
        public IQueryable< CrmClassificacaoCliente > GetCrmClassificacaoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmClassificacaoClienteByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region CrmFaixaRenda

		#region GetCrmFaixaRendaByEntitySearchId

		/// <summary>
		/// Guid-to-query path for CrmFaixaRenda; the cached array needs at least two entries or the
		/// indexing throws.
		/// </summary>
		[Ignore]
        public IQueryable< CrmFaixaRenda > GetCrmFaixaRendaByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmFaixaRendaByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetCrmFaixaRendaByEntitySearchIdNoAssociations

		/// <summary>
		/// NoAssociations variant of the CrmFaixaRenda cache lookup, using the same two cached
		/// strings.
		/// </summary>
		[Ignore]
        public IQueryable< CrmFaixaRenda > GetCrmFaixaRendaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmFaixaRendaByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region CrmTipoCliente

		#region GetCrmTipoClienteByEntitySearchId

		/// <summary>
		/// Cached search for CrmTipoCliente: both cached strings are passed through unchanged to
		/// GetCrmTipoClienteByEntitySearch.
		/// </summary>
		[Ignore]
        public IQueryable< CrmTipoCliente > GetCrmTipoClienteByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmTipoClienteByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetCrmTipoClienteByEntitySearchIdNoAssociations

		/// <summary>
		/// NoAssociations variant for CrmTipoCliente with the same two-element requirement on the
		/// cached array.
		/// </summary>
		[Ignore]
        public IQueryable< CrmTipoCliente > GetCrmTipoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmTipoClienteByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region CrmSubtipoCliente

		#region GetCrmSubtipoClienteByEntitySearchId

		/// <summary>
		/// Cached search for CrmSubtipoCliente, resolved by Guid and passed as two strings.
		/// </summary>
		[Ignore]
        public IQueryable< CrmSubtipoCliente > GetCrmSubtipoClienteByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmSubtipoClienteByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetCrmSubtipoClienteByEntitySearchIdNoAssociations

		/// <summary>
		/// NoAssociations variant for CrmSubtipoCliente.
		/// </summary>
		[Ignore]
        public IQueryable< CrmSubtipoCliente > GetCrmSubtipoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmSubtipoClienteByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region CrmProfissao

		#region GetCrmProfissaoByEntitySearchId

		/// <summary>
		/// Cached search for CrmProfissao, following the same two-string pattern.
		/// </summary>
		[Ignore]
        public IQueryable< CrmProfissao > GetCrmProfissaoByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmProfissaoByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetCrmProfissaoByEntitySearchIdNoAssociations

		/// <summary>
		/// NoAssociations variant for CrmProfissao.
		/// </summary>
		[Ignore]
        public IQueryable< CrmProfissao > GetCrmProfissaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmProfissaoByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region CrmEscolaridade

		#region GetCrmEscolaridadeByEntitySearchId

		/// <summary>
		/// Cached search for CrmEscolaridade; element 0 and element 1 map to the first and second
		/// query arguments.
		/// </summary>
		[Ignore]
        public IQueryable< CrmEscolaridade > GetCrmEscolaridadeByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmEscolaridadeByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetCrmEscolaridadeByEntitySearchIdNoAssociations

		/// <summary>
		/// NoAssociations variant for CrmEscolaridade.
		/// </summary>
		[Ignore]
        public IQueryable< CrmEscolaridade > GetCrmEscolaridadeByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetCrmEscolaridadeByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region GeoPais

		#region GetGeoPaisByEntitySearchId

		/// <summary>
		/// Cached search for GeoPais, reached only from server code because [Ignore] keeps it off
		/// the client.
		/// </summary>
		[Ignore]
        public IQueryable< GeoPais > GetGeoPaisByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetGeoPaisByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetGeoPaisByEntitySearchIdNoAssociations

		/// <summary>
		/// NoAssociations variant for GeoPais.
		/// </summary>
		[Ignore]
        public IQueryable< GeoPais > GetGeoPaisByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetGeoPaisByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
    	#region LjvLoteBancoLoja

		#region GetLjvLoteBancoLojaByEntitySearchId

		/// <summary>
		/// Cached search for LjvLoteBancoLoja, with the same requirement that the cached array hold
		/// at least two strings.
		/// </summary>
		[Ignore]
        public IQueryable< LjvLoteBancoLoja > GetLjvLoteBancoLojaByEntitySearchId(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetLjvLoteBancoLojaByEntitySearch(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#region GetLjvLoteBancoLojaByEntitySearchIdNoAssociations

		/// <summary>
		/// NoAssociations variant for LjvLoteBancoLoja; it is the last of the Guid-based lookups.
		/// </summary>
		[Ignore]
        public IQueryable< LjvLoteBancoLoja > GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {            
			// retrieve the query from cache
			string[] entitySearchFilterList = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

			// apply the query to the entity
			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchFilterList[0], entitySearchFilterList[1]);
        }

		#endregion

		#endregion
    	
        // GetByExample()

    	#region CrmSegmentoCliente

    	[Ignore]
		public IQueryable< CrmSegmentoCliente > GetCrmSegmentoClienteByExample(CrmSegmentoCliente entity)
		{
		    // Builds a list of EntitySearch entries from the values set on the example entity.
		    var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    // Serializes that list to a string, because the ByEntitySearch query takes its filter
		    // as a string rather than as objects.
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
		    // No cache is involved here; only the serialized filter is supplied, and an empty
		    // string is passed where the ById path passes its second cached value.
		    return GetCrmSegmentoClienteByEntitySearch(serializedFilter, "");
		}
		
		/// <summary>
		/// Same steps as GetCrmSegmentoClienteByExample, but the result comes from the
		/// NoAssociations query.
		/// </summary>
		[Ignore]
		public IQueryable< CrmSegmentoCliente > GetCrmSegmentoClienteByExampleNoAssociations(CrmSegmentoCliente entity)
		{
			// The entity is read into filter entries exactly as in the method above.
			var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
			// The second argument is again an empty string, as in every ByExample method here.
			return GetCrmSegmentoClienteByEntitySearchNoAssociations(serializedFilter, "");
		}

        #endregion
    	
    	#region CrmClassificacaoCliente

    	/// <summary>
    	/// Query by example for CrmClassificacaoCliente: entity values become a serialized
    	/// EntitySearch list, which is passed as the first argument.
    	/// </summary>
    	[Ignore]
		public IQueryable< CrmClassificacaoCliente > GetCrmClassificacaoClienteByExample(CrmClassificacaoCliente entity)
		{
		    var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
		    return GetCrmClassificacaoClienteByEntitySearch(serializedFilter, "");
		}
		
		/// <summary>
		/// NoAssociations variant of the CrmClassificacaoCliente example query.
		/// </summary>
		[Ignore]
		public IQueryable< CrmClassificacaoCliente > GetCrmClassificacaoClienteByExampleNoAssociations(CrmClassificacaoCliente entity)
		{
			var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
			return GetCrmClassificacaoClienteByEntitySearchNoAssociations(serializedFilter, "");
		}

        #endregion
    	
    	#region CrmFaixaRenda

    	/// <summary>
    	/// Query by example for CrmFaixaRenda, converting the entity into the same serialized
    	/// filter form used by the Guid path.
    	/// </summary>
    	[Ignore]
		public IQueryable< CrmFaixaRenda > GetCrmFaixaRendaByExample(CrmFaixaRenda entity)
		{
		    var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
		    return GetCrmFaixaRendaByEntitySearch(serializedFilter, "");
		}
		
		/// <summary>
		/// NoAssociations variant of the CrmFaixaRenda example query.
		/// </summary>
		[Ignore]
		public IQueryable< CrmFaixaRenda > GetCrmFaixaRendaByExampleNoAssociations(CrmFaixaRenda entity)
		{
			var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
			return GetCrmFaixaRendaByEntitySearchNoAssociations(serializedFilter, "");
		}

        #endregion
    	
    	#region CrmTipoCliente

    	/// <summary>
    	/// Query by example for CrmTipoCliente; read, serialize, then query, in that order.
    	/// </summary>
    	[Ignore]
		public IQueryable< CrmTipoCliente > GetCrmTipoClienteByExample(CrmTipoCliente entity)
		{
		    var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
		    return GetCrmTipoClienteByEntitySearch(serializedFilter, "");
		}
		
		/// <summary>
		/// NoAssociations variant of the CrmTipoCliente example query.
		/// </summary>
		[Ignore]
		public IQueryable< CrmTipoCliente > GetCrmTipoClienteByExampleNoAssociations(CrmTipoCliente entity)
		{
			var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
			return GetCrmTipoClienteByEntitySearchNoAssociations(serializedFilter, "");
		}

        #endregion
    	
    	#region CrmSubtipoCliente

    	/// <summary>
    	/// Query by example for CrmSubtipoCliente.
    	/// </summary>
    	[Ignore]
		public IQueryable< CrmSubtipoCliente > GetCrmSubtipoClienteByExample(CrmSubtipoCliente entity)
		{
		    var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
		    return GetCrmSubtipoClienteByEntitySearch(serializedFilter, "");
		}
		
		/// <summary>
		/// NoAssociations variant of the CrmSubtipoCliente example query.
		/// </summary>
		[Ignore]
		public IQueryable< CrmSubtipoCliente > GetCrmSubtipoClienteByExampleNoAssociations(CrmSubtipoCliente entity)
		{
			var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
			return GetCrmSubtipoClienteByEntitySearchNoAssociations(serializedFilter, "");
		}

        #endregion
    	
    	#region CrmProfissao

    	/// <summary>
    	/// Query by example for CrmProfissao.
    	/// </summary>
    	[Ignore]
		public IQueryable< CrmProfissao > GetCrmProfissaoByExample(CrmProfissao entity)
		{
		    var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
		    return GetCrmProfissaoByEntitySearch(serializedFilter, "");
		}
		
		/// <summary>
		/// NoAssociations variant of the CrmProfissao example query.
		/// </summary>
		[Ignore]
		public IQueryable< CrmProfissao > GetCrmProfissaoByExampleNoAssociations(CrmProfissao entity)
		{
			var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
			return GetCrmProfissaoByEntitySearchNoAssociations(serializedFilter, "");
		}

        #endregion
    	
    	#region CrmEscolaridade

    	/// <summary>
    	/// Query by example for CrmEscolaridade, built the same way as the other ByExample methods.
    	/// </summary>
    	[Ignore]
		public IQueryable< CrmEscolaridade > GetCrmEscolaridadeByExample(CrmEscolaridade entity)
		{
		    var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
		    return GetCrmEscolaridadeByEntitySearch(serializedFilter, "");
		}
		
		/// <summary>
		/// NoAssociations variant of the CrmEscolaridade example query.
		/// </summary>
		[Ignore]
		public IQueryable< CrmEscolaridade > GetCrmEscolaridadeByExampleNoAssociations(CrmEscolaridade entity)
		{
			var filter = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedFilter = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(filter);
		    
			// Passes the serialized filter and an empty second argument to the NoAssociations
			// query, as the earlier NoAssociations example methods do.
			return GetCrmEscolaridadeByEntitySearchNoAssociations(serializedFilter, "");
		}

        #endregion
    }
}
