/*
 * Serves paged, read-only lists of stores and stock depots by handing the query to the Loja and
 * Deposito domain services. Each method first runs its authorization attribute by hand when
 * needed, then sets IsSecure so later calls skip the check. It then rewrites the serialized filter
 * onto the other service's entity fields and asks that service for unassociated rows. Those rows
 * are ordered by key, copied into local entities, paged with Skip/Take, and passed through the
 * entity's OnSearching hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.CadastroBase.BM;
using Beltaro.Tools;
using Beltaro.LGPD.BM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.CadastroBase.BV.Loja;
using Beltaro.Operacional.CadastroBase.BV.Deposito;

#pragma warning disable 1591

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	public partial class CadastroPfjDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region Métodos Get

		[LjvLojaQueryCustomAuthorizationAutoAttribute]
		[Ignore]
		public IQueryable<LjvLoja> GetPagedLjvLoja(String serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The check is skipped once IsSecure is set, or when an authorization context exists
			// and the running operation is this same method by name. Any other path, such as a
			// direct call from other server code, runs the attribute explicitly.
			if (!IsSecure && (this.AuthorizationContext == null ||
						!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLjvLoja")))
			{
				var AuthorizationResult = new LjvLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the query with the attribute's message.
				if (AuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				// Marks this service instance as authorized, so later calls on it and the delegate
				// service created below skip the check.
				IsSecure = true;
			}

			// A null or empty filter string gives an empty list rather than failing in
			// deserialization; this list is the one handed to OnSearching.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var filtroSerializado = serializedEntitySearch;
			// Each "Local#Source" pair follows the projection below, so a filter on
			// IdBandeiraRedeLoja here matches the source's IdBandeiraRede. A field added to the
			// projection needs a matching pair.
			filtroSerializado = EntitySearch.FilterExpressionFields(filtroSerializado, "LjvLoja", "LjvLoja", 0, new string[]{
															"Bairro#Bairro",
															"Cep#Cep",
															"Cidade#Cidade",
															"CodLoja#CodLoja",
															"Complemento#Complemento",
															"DataAtualizacao#DataAtualizacao",
															"DataCadastro#DataCadastro",
															"Ddd#Ddd",
															"DescBandeiraRede#DescBandeiraRede",
															"DescLoja#DescLoja",
															"DescPais#DescPais",
															"DescUf#DescUf",
															"IdBandeiraRedeLoja#IdBandeiraRede",
															"IdCep#IdCep",
															"IdFilialPfj#IdFilialPfj",
															"IdGpecon#IdGpecon",
															"IdLjvCanalVenda#IdLjvCanalVenda",
															"IdLoja#IdLoja",
															"IdRegiaoComercial#IdRegiaoComercial",
															"IdStkDeposito#IdStkDeposito",
															"InativoLoja#InativoLoja",
															"IndicaEcommerce#IndicaEcommerce",
															"IndicaFranquia#IndicaFranquia",
															"IndicaSomenteCrm#IndicaSomenteCrm",
															"Logradouro#Logradouro",
															"Numero#Numero",
															"Telefone#Telefone",
															"TipoLogradouro#TipoLogradouro"});
			// Shares the request headers and passes on the current IsSecure value.
			var LojaDomainService = new Beltaro.Operacional.CadastroBase.BV.Loja.LojaDomainService(Headers) { IsSecure = IsSecure };

			// Ordering by IdLoja before Skip/Take keeps pages stable; with skip 20 and take 10,
			// the result is rows 21 to 30 in IdLoja order.
			var LjvLojaQuery = LojaDomainService.GetLjvLojaByEntitySearchNoAssociations(filtroSerializado)
				 .OrderBy(LjvLoja_Rep1 => LjvLoja_Rep1.IdLoja)
					.Select(v => new LjvLoja()
					{
						Bairro=v.Bairro,
						Cep=v.Cep,
						Cidade=v.Cidade,
						CodLoja=v.CodLoja,
						Complemento=v.Complemento,
						DataAtualizacao=v.DataAtualizacao,
						DataCadastro=v.DataCadastro,
						Ddd=v.Ddd,
						DescBandeiraRede=v.DescBandeiraRede,
						DescLoja=v.DescLoja,
						DescPais=v.DescPais,
						DescUf=v.DescUf,
						IdBandeiraRedeLoja=v.IdBandeiraRede,
						IdCep=v.IdCep,
						IdFilialPfj=v.IdFilialPfj,
						IdGpecon=v.IdGpecon,
						IdLjvCanalVenda=v.IdLjvCanalVenda,
						IdLoja=v.IdLoja,
						IdRegiaoComercial=v.IdRegiaoComercial,
						IdStkDeposito=v.IdStkDeposito,
						InativoLoja=v.InativoLoja,
						IndicaEcommerce=v.IndicaEcommerce,
						IndicaFranquia=v.IndicaFranquia,
						IndicaSomenteCrm=v.IndicaSomenteCrm,
						Logradouro=v.Logradouro,
						Numero=v.Numero,
						Telefone=v.Telefone,
						TipoLogradouro=v.TipoLogradouro,
					})
					.Skip(skip)
					.Take(take);
			// Receives the query by reference after paging, so it may replace it, together with
			// the deserialized filter list.
			LjvLoja.OnSearching(ref LjvLojaQuery, true, entitySearch);
			return LjvLojaQuery;
		}

		[StkDepositoQueryCustomAuthorizationAutoAttribute]
		[Ignore]
		public IQueryable<StkDeposito> GetPagedStkDeposito(String serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization rule as the store query, keyed to this operation's name.
			if (!IsSecure && (this.AuthorizationContext == null ||
						!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedStkDeposito")))
			{
				var AuthorizationResult = new StkDepositoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (AuthorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(AuthorizationResult.ErrorMessage);
				IsSecure = true;
			}

			// As for stores, an empty or null filter gives an empty list.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var filtroSerializado = serializedEntitySearch;
			// Every depot field maps to a property of the same name, unlike the store mapping.
			filtroSerializado = EntitySearch.FilterExpressionFields(filtroSerializado, "StkDeposito", "StkDeposito", 0, new string[]{
															"CodDeposito#CodDeposito",
															"CtrlStkLocalizacao#CtrlStkLocalizacao",
															"CtrlStkLote#CtrlStkLote",
															"DescDeposito#DescDeposito",
															"IdFilialPfj#IdFilialPfj",
															"IdLoja#IdLoja",
															"IdStkDeposito#IdStkDeposito"});
			// Created per call with the caller's headers and authorization state.
			var DepositoDomainService = new Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService(Headers) { IsSecure = IsSecure };

			// Paging follows IdStkDeposito order, so skip and take count depots by ascending key.
			var StkDepositoQuery = DepositoDomainService.GetStkDepositoByEntitySearchNoAssociations(filtroSerializado)
				 .OrderBy(StkDeposito_Rep1 => StkDeposito_Rep1.IdStkDeposito)
					.Select(v => new StkDeposito()
					{
						CodDeposito=v.CodDeposito,
						CtrlStkLocalizacao=v.CtrlStkLocalizacao,
						CtrlStkLote=v.CtrlStkLote,
						DescDeposito=v.DescDeposito,
						IdFilialPfj=v.IdFilialPfj,
						IdLoja=v.IdLoja,
						IdStkDeposito=v.IdStkDeposito,
					})
					.Skip(skip)
					.Take(take);
			// The hook may replace the paged query before it is returned; it is still unexecuted.
			StkDeposito.OnSearching(ref StkDepositoQuery, true, entitySearch);
			return StkDepositoQuery;
		}

		#endregion
	}
}
