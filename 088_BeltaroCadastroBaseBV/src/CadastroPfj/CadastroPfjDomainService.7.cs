/*
 * Exposes two read-only queries over the TBC_PFJ_END_ELETRONICO and TBC_PFJ_TELEFONE tables, each
 * guarded by the same authorization pattern. A method first runs its custom authorization
 * attribute by hand, unless IsSecure is already set or the current service operation is that very
 * method. A denial throws DomainException, and success sets IsSecure, so later calls on the same
 * instance skip the check. Each method then builds an unexecuted LINQ projection from its
 * DbContext table into its result type, reading IdPfj through the TBC_PFJ navigation.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.CadastroBase.BM;
    using Beltaro.Data;

    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
		[TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadora()
		{
			// The manual check covers calls that arrive outside this operation's own dispatch,
			// such as a call from another method or one with a null context. Once IsSecure is
			// true, no check runs again on this instance.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcPfjEndEletronicoTransportadora"))
			{
				var authResultTbcPfjEndEletronicoTransportadora = new TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the method before the query is built and
				// passes on the attribute's error message.
				if (authResultTbcPfjEndEletronicoTransportadora != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authResultTbcPfjEndEletronicoTransportadora.ErrorMessage);
				IsSecure = true;
			}
			// Nothing runs against the database here. The returned IQueryable is executed later by
			// the caller, so any filters the caller adds compose into this query.
			IQueryable<TbcPfjEndEletronicoTransportadora> query = from entity0 in this.DbContext.TBC_PFJ_END_ELETRONICO
				let entity0Al1 = entity0.TBC_PFJ
				select new TbcPfjEndEletronicoTransportadora() {
				// IdPfj comes from the related TBC_PFJ parent, not from a column on this row.
				EnderecoEletronico = entity0.ENDERECO_ELETRONICO, 
				IdPfj = entity0Al1.ID_PFJ, 
				IdPfjEndEletronico = entity0.ID_PFJ_END_ELETRONICO, 
				Inativo = entity0.INATIVO, 
				LxTipoEndEletronico = entity0.LX_TIPO_END_ELETRONICO, 
				ObsEndEletronico = entity0.OBS_END_ELETRONICO
			};
			return query;
		}

		[TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadora()
		{
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcPfjTelefoneTransportadora"))
			{
				var authResultTbcPfjTelefoneTransportadora = new TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultTbcPfjTelefoneTransportadora != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authResultTbcPfjTelefoneTransportadora.ErrorMessage);
				IsSecure = true;
			}
			// Uses the same deferred projection as above, applied to TBC_PFJ_TELEFONE and its
			// phone columns.
			IQueryable<TbcPfjTelefoneTransportadora> query = from entity0 in this.DbContext.TBC_PFJ_TELEFONE
				let entity0Al1 = entity0.TBC_PFJ
				select new TbcPfjTelefoneTransportadora() {
				Ddd = entity0.DDD, 
				Ddi = entity0.DDI, 
				IdPfj = entity0Al1.ID_PFJ, 
				IdPfjTelefone = entity0.ID_PFJ_TELEFONE, 
				Inativo = entity0.INATIVO, 
				LxTipoTelefone = entity0.LX_TIPO_TELEFONE, 
				ObsTelefone = entity0.OBS_TELEFONE, 
				Ramal = entity0.RAMAL, 
				Telefone = entity0.TELEFONE
			};
			return query;
		}
    }
}
