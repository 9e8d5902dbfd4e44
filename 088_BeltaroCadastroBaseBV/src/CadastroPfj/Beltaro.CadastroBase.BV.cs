/*
 * Exposes store (LjvLoja) and stock depot (StkDeposito) searches by delegating each to a domain
 * service in another namespace and re-projecting the results into this service's own entity types.
 * Each method follows the same order: it authorizes unless already secured, narrows the serialized
 * search to a fixed field list, queries the other service, copies fields into new local objects,
 * and then lets the entity's OnSearching hook adjust the query. The IsSecure flag is shared state:
 * once set, later calls on this instance skip authorization, and it is handed on to the delegated
 * service.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.CadastroBase.BV.CadastroPfj {
	// ************************************************************
	// DomainService to Imported Entities CadastroPfj
	// ************************************************************
	public partial class CadastroPfjDomainService : DomainService, Beltaro.Data.IDataServiceContext	{

	[LjvLojaQueryCustomAuthorizationAuto]
	[IgnoreAttribute()]
	public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
	
	#region DomainService Authorization Code
	// Authorization runs once per call chain, whenever this method is not the operation the
	// framework is serving (that case is checked by the attribute); a call from another operation
	// of this service or a direct call runs it here unless IsSecure is already set.
	if ((!IsSecure) && ((this.AuthorizationContext == null) || !((((this.ServiceContext != null) 
		&& (this.ServiceContext.Operation != null)) 
		&& (this.ServiceContext.Operation.Name == "GetLjvLojaByEntitySearchNoAssociations")))))
				{
					// The attribute is created and run by hand here because the declarative check
					// on the method only covers the case where this method is the operation being
					// served.
					LjvLojaQueryCustomAuthorizationAutoAttribute LjvLojaQueryCustomAuthorizationAuto = new LjvLojaQueryCustomAuthorizationAutoAttribute();
					var authorizationResult = LjvLojaQueryCustomAuthorizationAuto.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					// Setting IsSecure here also makes any later query on this same instance skip
					// authorization.
					IsSecure = true;
				}
	#endregion

	// An empty jEntitySearch (the default) gives an empty list, so OnSearching gets no extra
	// searches rather than a null list.
	List<EntitySearch> entitySearches = jEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : jEntitySearch.StringToObject<List<EntitySearch>>();
	string finalSerializedEntitySearch = serializedEntitySearch;
		
	// The field list must stay in step with the projection below: the pair
	// IdBandeiraRedeLoja#IdBandeiraRede matches the assignment IdBandeiraRedeLoja =
	// IdBandeiraRede, while every other pair repeats the same name on both sides.
	finalSerializedEntitySearch = EntitySearch.FilterExpressionFields(finalSerializedEntitySearch, "LjvLoja", "LjvLoja", 0, new string[] {"Bairro#Bairro", "Cep#Cep", "Cidade#Cidade", "CodLoja#CodLoja", "Complemento#Complemento", "DataAtualizacao#DataAtualizacao", "DataCadastro#DataCadastro", "Ddd#Ddd", "DescBandeiraRede#DescBandeiraRede", "DescLoja#DescLoja", "DescPais#DescPais", "DescUf#DescUf", "IdBandeiraRedeLoja#IdBandeiraRede", "IdCep#IdCep", "IdFilialPfj#IdFilialPfj", "IdGpecon#IdGpecon", "IdLjvCanalVenda#IdLjvCanalVenda", "IdLoja#IdLoja", "IdRegiaoComercial#IdRegiaoComercial", "IdStkDeposito#IdStkDeposito", "InativoLoja#InativoLoja", "IndicaEcommerce#IndicaEcommerce", "IndicaFranquia#IndicaFranquia", "IndicaSomenteCrm#IndicaSomenteCrm", "Logradouro#Logradouro", "Numero#Numero", "Telefone#Telefone", "TipoLogradouro#TipoLogradouro"});
	
	// The delegated service gets this instance's headers and IsSecure value, so its own
	// authorization check can see whether this call chain has already been authorized.
	Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService Entities = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(this.Headers) { IsSecure = this.IsSecure };
	// An empty jEntitySearch is passed on, so the extra searches are applied only here through
	// OnSearching, after the projection.
	var items = Entities.GetLjvLojaByEntitySearchNoAssociations(finalSerializedEntitySearch, "");
	// Select only composes the query; nothing runs until the caller enumerates it, and the result
	// objects carry only the listed scalar fields.
	var selectExpression = items.Select(LjvLoja_Rep1 => new LjvLoja() { Bairro = LjvLoja_Rep1.Bairro, Cep = LjvLoja_Rep1.Cep, Cidade = LjvLoja_Rep1.Cidade, CodLoja = LjvLoja_Rep1.CodLoja, Complemento = LjvLoja_Rep1.Complemento, DataAtualizacao = LjvLoja_Rep1.DataAtualizacao, DataCadastro = LjvLoja_Rep1.DataCadastro, Ddd = LjvLoja_Rep1.Ddd, DescBandeiraRede = LjvLoja_Rep1.DescBandeiraRede, DescLoja = LjvLoja_Rep1.DescLoja, DescPais = LjvLoja_Rep1.DescPais, DescUf = LjvLoja_Rep1.DescUf, IdBandeiraRedeLoja = LjvLoja_Rep1.IdBandeiraRede, IdCep = LjvLoja_Rep1.IdCep, IdFilialPfj = LjvLoja_Rep1.IdFilialPfj, IdGpecon = LjvLoja_Rep1.IdGpecon, IdLjvCanalVenda = LjvLoja_Rep1.IdLjvCanalVenda, IdLoja = LjvLoja_Rep1.IdLoja, IdRegiaoComercial = LjvLoja_Rep1.IdRegiaoComercial, IdStkDeposito = LjvLoja_Rep1.IdStkDeposito, InativoLoja = LjvLoja_Rep1.InativoLoja, IndicaEcommerce = LjvLoja_Rep1.IndicaEcommerce, IndicaFranquia = LjvLoja_Rep1.IndicaFranquia, IndicaSomenteCrm = LjvLoja_Rep1.IndicaSomenteCrm, Logradouro = LjvLoja_Rep1.Logradouro, Numero = LjvLoja_Rep1.Numero, Telefone = LjvLoja_Rep1.Telefone, TipoLogradouro = LjvLoja_Rep1.TipoLogradouro});
	// OnSearching takes the query by ref, so the query returned on the next line may be a
	// different object from the one built by Select.
	LjvLoja.OnSearching(ref selectExpression, true, entitySearches);
	return selectExpression;
	}
	[StkDepositoQueryCustomAuthorizationAuto]
	[IgnoreAttribute()]
	public IQueryable<StkDeposito> GetStkDepositoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
	
	#region DomainService Authorization Code
	// Same authorization rule as the store query, keyed to this method's operation name.
	if ((!IsSecure) && ((this.AuthorizationContext == null) || !((((this.ServiceContext != null) 
		&& (this.ServiceContext.Operation != null)) 
		&& (this.ServiceContext.Operation.Name == "GetStkDepositoByEntitySearchNoAssociations")))))
				{
					StkDepositoQueryCustomAuthorizationAutoAttribute StkDepositoQueryCustomAuthorizationAuto = new StkDepositoQueryCustomAuthorizationAutoAttribute();
					var authorizationResult = StkDepositoQueryCustomAuthorizationAuto.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
	#endregion

	// As with stores, an empty jEntitySearch gives an empty list of extra searches.
	List<EntitySearch> entitySearches = jEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : jEntitySearch.StringToObject<List<EntitySearch>>();
	string finalSerializedEntitySearch = serializedEntitySearch;
		
	// Every pair here uses the same name on both sides, matching the one-to-one copy in the
	// projection below; add a field to both places or to neither.
	finalSerializedEntitySearch = EntitySearch.FilterExpressionFields(finalSerializedEntitySearch, "StkDeposito", "StkDeposito", 0, new string[] {"CodDeposito#CodDeposito", "CtrlStkLocalizacao#CtrlStkLocalizacao", "CtrlStkLote#CtrlStkLote", "DescDeposito#DescDeposito", "IdFilialPfj#IdFilialPfj", "IdLoja#IdLoja", "IdStkDeposito#IdStkDeposito"});
	
	// IsSecure is passed on as in the store query, so the depot service sees whether authorization
	// already ran on this instance.
	Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService Entities = new Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService(this.Headers) { IsSecure = this.IsSecure };
	var items = Entities.GetStkDepositoByEntitySearchNoAssociations(finalSerializedEntitySearch, "");
	var selectExpression = items.Select(StkDeposito_Rep1 => new StkDeposito() { CodDeposito = StkDeposito_Rep1.CodDeposito, CtrlStkLocalizacao = StkDeposito_Rep1.CtrlStkLocalizacao, CtrlStkLote = StkDeposito_Rep1.CtrlStkLote, DescDeposito = StkDeposito_Rep1.DescDeposito, IdFilialPfj = StkDeposito_Rep1.IdFilialPfj, IdLoja = StkDeposito_Rep1.IdLoja, IdStkDeposito = StkDeposito_Rep1.IdStkDeposito});
	// The hook may replace the query through its ref parameter, so the method returns whatever
	// selectExpression holds after the call.
	StkDeposito.OnSearching(ref selectExpression, true, entitySearches);
	return selectExpression;
	}
	}
}
