/*
 * Builds a list of "Entity|Name" keys for the columns that the data model marks as
 * filtering-disabled, and supplies query entry points for CatLoja, StkDeposito, LjvLoteBancoLoja,
 * GeoRegiaoMembro, GeoCep and LjvCanalVendaLoja. There are three kinds of entry point. A cached
 * search id is looked up through UserServiceHelper, and the first two strings it returns are
 * passed on. An example entity is turned into an EntitySearch list and serialized. A CatLoja key
 * becomes a one-condition search. Each kind ends in the class's matching ByEntitySearch or
 * ByEntitySearchNoAssociations method, so the search string format is set by SerializationManager
 * and EntitySearch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
	public partial class LojaDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Returns keys of the form "Entity|Property" and "Entity|TABLE.COLUMN" for six tables,
		/// adding both spellings for each hard-coded column that the data model reports as
		/// filtering-disabled. The result holds between 2 and 100 entries: the 2 fixed ones plus up
		/// to 49 pairs (19 for LJV_LOJA, 9 for STK_DEPOSITO, 11 for LJV_LOTE_BANCO_LOJA, 1 for
		/// GEO_REGIAO_MEMBRO, 4 for GEO_CEP and 5 for LJV_CANAL_VENDA_LOJA). Order follows the
		/// tables and then the columns as written below.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			// The two CatLoja IdBeltaro entries are always present, whatever the data model
			// reports for LJV_LOJA.
			var lstTypeVirtualList = new List<string>();
			lstTypeVirtualList.Add("CatLoja|IdBeltaro");
			lstTypeVirtualList.Add("CatLoja|LJV_LOJA.ID_BELTARO");
			// GetEDM is called once per table and the returned array is read directly, so the code
			// expects an array and not null; an empty array simply adds nothing for that table.
			string[] lstLJVLoja = GetEDM().GetFilteringDisabledList("LJV_LOJA");
			// The guard only skips the checks when the model lists no disabled columns; each
			// Contains below is an exact, case-sensitive string match against "TABLE.COLUMN".
			if(lstLJVLoja.Length > 0)
			{
				// Each column is tested once, so a name that appears twice in the model's array
				// still adds only one pair, and a disabled column not named here is ignored.
				if(lstLJVLoja.Contains("LJV_LOJA.BAIRRO"))
				{
					// For example, if the model returns ["LJV_LOJA.BAIRRO"], the list gains
					// "CatLoja|Bairro" and "CatLoja|LJV_LOJA.BAIRRO" after the two fixed entries,
					// giving 4 entries so far.
					lstTypeVirtualList.Add("CatLoja|Bairro");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.BAIRRO");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.CEP"))
				{
					lstTypeVirtualList.Add("CatLoja|Cep");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.CEP");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.CIDADE"))
				{
					lstTypeVirtualList.Add("CatLoja|Cidade");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.CIDADE");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.COD_LOJA"))
				{
					lstTypeVirtualList.Add("CatLoja|CodLoja");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.COD_LOJA");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.COMPLEMENTO"))
				{
					lstTypeVirtualList.Add("CatLoja|Complemento");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.COMPLEMENTO");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.DATA_ABERTURA"))
				{
					lstTypeVirtualList.Add("CatLoja|DataAbertura");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.DATA_ABERTURA");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.DATA_FECHAMENTO"))
				{
					lstTypeVirtualList.Add("CatLoja|DataFechamento");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.DATA_FECHAMENTO");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.DDD"))
				{
					lstTypeVirtualList.Add("CatLoja|Ddd");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.DDD");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.DESC_LOJA"))
				{
					lstTypeVirtualList.Add("CatLoja|DescLoja");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.DESC_LOJA");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.DESC_PAIS"))
				{
					lstTypeVirtualList.Add("CatLoja|DescPais");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.DESC_PAIS");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.DESC_UF"))
				{
					lstTypeVirtualList.Add("CatLoja|DescUf");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.DESC_UF");
				}
				// ID_LOJA is checked like any other column, while ID_BELTARO is never checked here
				// because its pair was added unconditionally above.
				if(lstLJVLoja.Contains("LJV_LOJA.ID_LOJA"))
				{
					lstTypeVirtualList.Add("CatLoja|IdLoja");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.ID_LOJA");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.INATIVO"))
				{
					lstTypeVirtualList.Add("CatLoja|Inativo");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.INATIVO");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.LATITUDE"))
				{
					lstTypeVirtualList.Add("CatLoja|Latitude");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.LATITUDE");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.LOGRADOURO"))
				{
					lstTypeVirtualList.Add("CatLoja|Logradouro");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.LOGRADOURO");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.LONGITUDE"))
				{
					lstTypeVirtualList.Add("CatLoja|Longitude");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.LONGITUDE");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.NUMERO"))
				{
					lstTypeVirtualList.Add("CatLoja|Numero");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.NUMERO");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.TELEFONE"))
				{
					lstTypeVirtualList.Add("CatLoja|Telefone");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.TELEFONE");
				}
				if(lstLJVLoja.Contains("LJV_LOJA.TIPO_LOGRADOURO"))
				{
					lstTypeVirtualList.Add("CatLoja|TipoLogradouro");
					lstTypeVirtualList.Add("CatLoja|LJV_LOJA.TIPO_LOGRADOURO");
				}
			}
			// STK_DEPOSITO columns map to the "StkDeposito" prefix, which matches the entity type
			// name used by the query methods below.
			string[] lstStkDeposito = GetEDM().GetFilteringDisabledList("STK_DEPOSITO");
			if(lstStkDeposito.Length > 0)
			{
				if(lstStkDeposito.Contains("STK_DEPOSITO.COD_DEPOSITO"))
				{
					lstTypeVirtualList.Add("StkDeposito|CodDeposito");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.COD_DEPOSITO");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.CTRL_STK_LOCALIZACAO"))
				{
					lstTypeVirtualList.Add("StkDeposito|CtrlStkLocalizacao");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.CTRL_STK_LOCALIZACAO");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.CTRL_STK_LOTE"))
				{
					lstTypeVirtualList.Add("StkDeposito|CtrlStkLote");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.CTRL_STK_LOTE");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.DESC_COORDENADA_A"))
				{
					lstTypeVirtualList.Add("StkDeposito|DescCoordenadaA");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.DESC_COORDENADA_A");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.DESC_COORDENADA_B"))
				{
					lstTypeVirtualList.Add("StkDeposito|DescCoordenadaB");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.DESC_COORDENADA_B");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.DESC_COORDENADA_C"))
				{
					lstTypeVirtualList.Add("StkDeposito|DescCoordenadaC");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.DESC_COORDENADA_C");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.DESC_COORDENADA_D"))
				{
					lstTypeVirtualList.Add("StkDeposito|DescCoordenadaD");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.DESC_COORDENADA_D");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.DESC_DEPOSITO"))
				{
					lstTypeVirtualList.Add("StkDeposito|DescDeposito");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.DESC_DEPOSITO");
				}
				if(lstStkDeposito.Contains("STK_DEPOSITO.ID_STK_DEPOSITO"))
				{
					lstTypeVirtualList.Add("StkDeposito|IdStkDeposito");
					lstTypeVirtualList.Add("StkDeposito|STK_DEPOSITO.ID_STK_DEPOSITO");
				}
			}
			// Entries for LJV_LOTE_BANCO_LOJA use the "LjvLoteBancoLoja" prefix, the entity name,
			// not the table name.
			string[] lstLJVLoteBancoLoja = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
			if(lstLJVLoteBancoLoja.Length > 0)
			{
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|DataHoraRegistro");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|FiltroChaveInt1");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|FiltroChaveInt2");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|FiltroChaveInt3");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LxTipoOperacao");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|NumeroLote");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
				}
				if(lstLJVLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
				{
					lstTypeVirtualList.Add("LjvLoteBancoLoja|Tabela");
					lstTypeVirtualList.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
				}
			}
			// GEO_REGIAO_MEMBRO contributes at most one pair, for ID_MEMBRO_GEO_REGIAO.
			string[] lstGEORegiaoMembro = GetEDM().GetFilteringDisabledList("GEO_REGIAO_MEMBRO");
			if(lstGEORegiaoMembro.Length > 0)
			{
				if(lstGEORegiaoMembro.Contains("GEO_REGIAO_MEMBRO.ID_MEMBRO_GEO_REGIAO"))
				{
					lstTypeVirtualList.Add("GeoRegiaoMembro|IdMembroGeoRegiao");
					lstTypeVirtualList.Add("GeoRegiaoMembro|GEO_REGIAO_MEMBRO.ID_MEMBRO_GEO_REGIAO");
				}
			}
			// GEO_CEP and LJV_LOJA both have CEP and INATIVO columns; the entity prefix keeps
			// "GeoCep|Cep" distinct from "CatLoja|Cep".
			string[] lstGEOCep = GetEDM().GetFilteringDisabledList("GEO_CEP");
			if(lstGEOCep.Length > 0)
			{
				if(lstGEOCep.Contains("GEO_CEP.CEP"))
				{
					lstTypeVirtualList.Add("GeoCep|Cep");
					lstTypeVirtualList.Add("GeoCep|GEO_CEP.CEP");
				}
				if(lstGEOCep.Contains("GEO_CEP.ID_CEP"))
				{
					lstTypeVirtualList.Add("GeoCep|IdCep");
					lstTypeVirtualList.Add("GeoCep|GEO_CEP.ID_CEP");
				}
				if(lstGEOCep.Contains("GEO_CEP.INATIVO"))
				{
					lstTypeVirtualList.Add("GeoCep|Inativo");
					lstTypeVirtualList.Add("GeoCep|GEO_CEP.INATIVO");
				}
				if(lstGEOCep.Contains("GEO_CEP.UF"))
				{
					lstTypeVirtualList.Add("GeoCep|Uf");
					lstTypeVirtualList.Add("GeoCep|GEO_CEP.UF");
				}
			}
			// LJV_CANAL_VENDA_LOJA is the last table, so its pairs, when present, end the list.
			string[] lstLJVCanalVendaLoja = GetEDM().GetFilteringDisabledList("LJV_CANAL_VENDA_LOJA");
			if(lstLJVCanalVendaLoja.Length > 0)
			{
				if(lstLJVCanalVendaLoja.Contains("LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA"))
				{
					lstTypeVirtualList.Add("LjvCanalVendaLoja|CodOrigemVendaLoja");
					lstTypeVirtualList.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA");
				}
				if(lstLJVCanalVendaLoja.Contains("LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA"))
				{
					lstTypeVirtualList.Add("LjvCanalVendaLoja|DescCanalVenda");
					lstTypeVirtualList.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA");
				}
				if(lstLJVCanalVendaLoja.Contains("LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA"))
				{
					lstTypeVirtualList.Add("LjvCanalVendaLoja|IdCanalVendaLoja");
					lstTypeVirtualList.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA");
				}
				if(lstLJVCanalVendaLoja.Contains("LJV_CANAL_VENDA_LOJA.INATIVO"))
				{
					lstTypeVirtualList.Add("LjvCanalVendaLoja|Inativo");
					lstTypeVirtualList.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.INATIVO");
				}
				if(lstLJVCanalVendaLoja.Contains("LJV_CANAL_VENDA_LOJA.STATUS"))
				{
					lstTypeVirtualList.Add("LjvCanalVendaLoja|Status");
					lstTypeVirtualList.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.STATUS");
				}
			}
			// The list is newly built on every call, so callers may change it without affecting
			// later calls.
			return lstTypeVirtualList;
		}
		
		/// <summary>
		/// RIA Services' IgnoreAttribute keeps this method from being exposed as a domain
		/// operation, so it is reachable only from server-side code.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<CatLoja> GetCatLojaByEntitySearchId(System.Guid entitySearchId)
		{
			// The cache lookup yields a string array whose first two elements are passed on as the
			// two arguments of the EntitySearch query; an array with fewer than two elements makes
			// the indexing throw IndexOutOfRangeException.
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			// Delegating to the same method as GetCatLojaByExample means a cached search and an
			// example search for the same criteria build the query the same way.
			return GetCatLojaByEntitySearch(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<StkDeposito> GetStkDepositoByEntitySearchId(System.Guid entitySearchId)
		{
			// Same pattern as the CatLoja version: the id selects cached search strings, and the
			// query itself is built by the StkDeposito EntitySearch method.
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetStkDepositoByEntitySearch(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<CatLoja> GetCatLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			// The NoAssociations variant receives the same two cached values; only the target
			// query method differs from GetCatLojaByEntitySearchId.
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetCatLojaByEntitySearchNoAssociations(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<StkDeposito> GetStkDepositoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetStkDepositoByEntitySearchNoAssociations(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(System.Guid entitySearchId)
		{
			// Each entity type has a pair of id-based methods, one with associations and one
			// without, and both read the cache the same way.
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetLjvLoteBancoLojaByEntitySearch(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearchId(System.Guid entitySearchId)
		{
			// No checking is done on the cached values before they reach the query method.
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetGeoRegiaoMembroByEntitySearch(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetGeoRegiaoMembroByEntitySearchNoAssociations(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<GeoCep> GetGeoCepByEntitySearchId(System.Guid entitySearchId)
		{
			// The id is only a cache key here; nothing about the search is stored in this class.
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetGeoCepByEntitySearch(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<GeoCep> GetGeoCepByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetGeoCepByEntitySearchNoAssociations(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchId(System.Guid entitySearchId)
		{
			// The cache entry is read on every call, so its content at call time decides the
			// query.
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetLjvCanalVendaLojaByEntitySearch(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string[] queryValues = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
			return GetLjvCanalVendaLojaByEntitySearchNoAssociations(queryValues[0], queryValues[1]);
		}
		[IgnoreAttribute]
		public IQueryable<CatLoja> GetCatLojaByExample(CatLoja entity)
		{
			// The example entity is converted into EntitySearch conditions by
			// ReadQueryFromEntityObject, so the properties set on the entity decide the filters.
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			// The conditions are serialized to a string because the EntitySearch query methods
			// take the search as text, the same form a cached search id supplies.
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			// An empty string is passed as the second argument, where the id-based methods pass
			// the second cached value.
			return GetCatLojaByEntitySearch(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<StkDeposito> GetStkDepositoByExample(StkDeposito entity)
		{
			// Same example-to-search conversion as for CatLoja, typed for StkDeposito.
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return GetStkDepositoByEntitySearch(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<CatLoja> GetCatLojaByExampleNoAssociations(CatLoja entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			// The example route can also target the NoAssociations query, with the same serialized
			// conditions and the empty second argument.
			return GetCatLojaByEntitySearchNoAssociations(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<StkDeposito> GetStkDepositoByExampleNoAssociations(StkDeposito entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return GetStkDepositoByEntitySearchNoAssociations(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			// LjvLoteBancoLoja follows the same three steps: read conditions from the entity,
			// serialize them, then query.
			return GetLjvLoteBancoLojaByEntitySearch(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByExample(GeoRegiaoMembro entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			// GeoRegiaoMembro examples produce their conditions through the same generic
			// EntitySearch reader.
			return GetGeoRegiaoMembroByEntitySearch(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<GeoRegiaoMembro> GetGeoRegiaoMembroByExampleNoAssociations(GeoRegiaoMembro entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return GetGeoRegiaoMembroByEntitySearchNoAssociations(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<GeoCep> GetGeoCepByExample(GeoCep entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			// GeoCep examples are serialized with the same SerializationManager type as every
			// other entity, so one string format serves all of them.
			return GetGeoCepByEntitySearch(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<GeoCep> GetGeoCepByExampleNoAssociations(GeoCep entity)
		{
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return GetGeoCepByEntitySearchNoAssociations(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByExample(LjvCanalVendaLoja entity)
		{
			// LjvCanalVendaLoja example search, passing an empty second argument as the other
			// example methods do.
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return GetLjvCanalVendaLojaByEntitySearch(entitySearch, "");
		}
		[IgnoreAttribute]
		public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByExampleNoAssociations(LjvCanalVendaLoja entity)
		{
			// The last NoAssociations example method; it differs from the one above only in the
			// query it calls.
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return GetLjvCanalVendaLojaByEntitySearchNoAssociations(entitySearch, "");
		}
		[IgnoreAttribute]
		public CatLoja GetCatLojaByKey(int idLoja)
		{
			// The key lookup builds the search by hand instead of from an example entity, giving
			// exactly one EntitySearch with one condition.
			List<EntitySearch> lstSearch = new List<EntitySearch>();
			EntitySearch search = new EntitySearch("CatLoja");
			// The three expressions (property name, comparison operator, value) together form one
			// condition; for idLoja 42 this reads IdLoja == 42 on CatLoja.
			search.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdLoja"));
			search.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ComparisonOperation, "=="));
			search.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value,idLoja));
			lstSearch.Add(search);
			// The hand-built list is serialized the same way as the example searches, so the same
			// query method can read it.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
			// The query without associations is used, and FirstOrDefault returns the first
			// matching row, or the type's default when nothing matches; if several rows match,
			// only the first in the query's order is returned.
			return GetCatLojaByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}
	}
}
