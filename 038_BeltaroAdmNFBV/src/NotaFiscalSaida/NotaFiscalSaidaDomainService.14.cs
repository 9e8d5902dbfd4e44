/*
 * Exposes four read-only queries over fiscal note records, each gated by a custom authorization
 * attribute before its query is built. A method runs its attribute's Authorize check unless the
 * instance flag IsSecure is already set or the current service operation is that same method. A
 * passed check sets IsSecure, so later calls on the same instance skip authorization. Each
 * IQueryable is only composed here, so filtering and execution happen when the caller enumerates
 * it.
 */
using System.Linq;
using System.Net.Http;
using System.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
// ReSharper disable UnusedMember.Global
// ReSharper disable ImplicitlyCapturedClosure
// ReSharper disable RedundantName
// ReSharper disable InconsistentNaming
// ReSharper disable CoVariantArrayConversion
// ReSharper disable UseObjectOrCollectionInitializer
// ReSharper disable RedundantCast
// ReSharper disable ConvertServerFilterToClient
// ReSharper disable RedundantNameQualifier

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
	{

		[LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContNoAssociations()
		{

			// The check is skipped when IsSecure is true, or when all three contexts exist and the
			// operation name equals this method's name; it runs when the method is called from
			// another operation or without a service context.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemObsFiscoContNoAssociations"))
			{
				var authorizationResult = (new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				// Any result other than Allowed aborts the query, with the attribute's message
				// carried in a DomainException.
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				// IsSecure is shared by the instance, so the other query methods called on it
				// afterwards also skip their checks.
				IsSecure = true;
			}

			var entity0 = DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT;
			IQueryable<LnfNotaFiscalItemObsFiscoCont> t_entity0;
			// The anonymous step pairs each row with its related item-saida row, so
			// IdNotaFiscalItemSaida is read from that related row rather than from a column of
			// this table. LxTipoObsFiscoContName maps 1 to "Contribuinte", 2 to "Fisco", and any
			// other value, for example 3, to an empty string.
			t_entity0 = entity0
				.Select(p0 => new
				{
					entity0 = p0,
					entity0Al1 = p0.LNF_NOTA_FISCAL_ITEM_SAIDA
				})
				.Select(p0 => new LnfNotaFiscalItemObsFiscoCont
				{
					IdNotaFiscalItemObsFiscoCont = p0.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
					IdNotaFiscalItemSaida = p0.entity0Al1.ID_NOTA_FISCAL_ITEM_SAIDA,
					IndicaNotaFiscalItemSaida = p0.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
					LxTipoObsFiscoCont = p0.entity0.LX_TIPO_OBS_FISCO_CONT,
					LxTipoObsFiscoContName = p0.entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : (p0.entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : ""),
					XCampo = p0.entity0.X_CAMPO,
					XTexto = p0.entity0.X_TEXTO,
				});

			return t_entity0;
		}

		[LnfNotaFiscalRelacionadaQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaNoAssociations()
		{

			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaNoAssociations"))
			{
				var authorizationResult = (new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				IsSecure = true;
			}

			IQueryable<LnfNotaFiscalRelacionada> t_entity0;
			// Rows come from the query that OnSearchingReplacement builds over DbContext, and the
			// identity Select returns them unchanged.
			t_entity0 = LnfNotaFiscalRelacionada.OnSearchingReplacement(DbContext)
				.Select(entity0 => entity0);

			return t_entity0;
		}

		[LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensNoAssociations()
		{

			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaItensNoAssociations"))
			{
				var authorizationResult = (new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				IsSecure = true;
			}

			IQueryable<LnfNotaFiscalRelacionadaItens> t_entity0;
			// As with the related notes above, the source query comes from OnSearchingReplacement
			// over DbContext and is passed through as built.
			t_entity0 = LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(DbContext)
				.Select(entity0 => entity0);

			return t_entity0;
		}

		[LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoNoAssociations()
		{

			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaImpostoAgrupadoNoAssociations"))
			{
				var authorizationResult = (new LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				IsSecure = true;
			}

			IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> t_entity0;
			// Unlike the other three methods, this source receives the service instance itself
			// rather than DbContext.
			t_entity0 = LnfNotaFiscalItemSaidaImpostoAgrupado.GetBusinessView(this)
				.Select(entity0 => entity0);

			return t_entity0;
		}
	}
}
