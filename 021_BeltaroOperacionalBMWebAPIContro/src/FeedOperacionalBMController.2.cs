/*
 * Serves read-only OData GET endpoints for campaign, campaign action, and partner-sending
 * configuration and credential entities. Every query is built over the Context property of the
 * partial controller, and every method carries the FeedOperacionalBMControllerAuthorize attribute.
 * Each entity set has a method returning the whole set and one filtering by the integer key. It
 * also has traversal methods that load one parent by key, read a named navigation property off it
 * and turn that value into an IQueryable of the target type. The set and key methods return
 * deferred queries, while the traversal methods run their query during the call.
 */
using System.Linq;
using System.Web.Http.OData;
using System.Data;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers 
{
	/// <summary>
	/// Controller para feed operacional e BM.
	/// </summary>
	public partial class FeedOperacionalBMController: ODataController
	{
		///<summary>
		///Expand for CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.
		///Returns a collection CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.
		///</summary>
		///<return>Returns CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO> GetCRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO([FromODataUri] int key)
		{
			// The key is matched against ID_CONFIG_PARCEIRO_ENVIO and the query is returned
			// unexecuted, so an unknown key yields an empty sequence rather than null or an error.
			// AsQueryable keeps the IQueryable type without running anything.
			return Context.CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.Where(e=> e.ID_CONFIG_PARCEIRO_ENVIO == key).AsQueryable();
		}

		///<summary>
		///Method GET for CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.
		///</summary>
		///<return>Returns a collection CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO> GetCRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO()
		{
			// The entire set is returned as a deferred query with no filter or paging of its own,
			// so any limit on the rows read must come from operators composed onto it later.
			return Context.CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO;
		}
		///<summary>
		///Method GET fot trasversal CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.
		///Returns a collection CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.
		///</summary>
		///<return>Returns a collection CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO> GetCRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO__CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO([FromODataUri] int key, string navigation)
		{
			// Include(navigation) asks for the named relation to be loaded together with the
			// parent, and FirstOrDefault runs the query now, giving null when no row has this key.
			// The same navigation string is used again to read the property, so it must be the
			// property name exactly as declared on the parent type.
			var result = Context.CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.Include(navigation).Where(e=> e.ID_CONFIG_PARCEIRO_ENVIO == key).FirstOrDefault();
			// A missing parent returns null, while a parent whose relation is empty returns an
			// empty sequence, so the two outcomes reach the caller differently.
			if(result != null) 
			{
				// GetPropertyValue reads the navigation property by name at run time, so the value
				// is typed only as object and its shape is worked out by the checks below.
				var resultObject = result.GetPropertyValue(navigation);
				// A null value here means a reference navigation with no related row; it becomes
				// an empty array so the method still returns a sequence.
				if(resultObject == null)
					return new CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO[]{}.AsQueryable();
					
				// A reference navigation yields a single entity, which is wrapped in a one-element
				// array. Anything else is treated as a collection: a relation holding three
				// credentials comes back as those three. A value that is neither this type nor a
				// sequence of it makes the cast throw InvalidCastException.
				if(resultObject is CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO)
					return new CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO[]{(CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO>)resultObject).AsQueryable();
			}
			else
			{
				// Null, not an empty sequence, signals that the parent key matched no row.
				return null;
			}
		}
		///<summary>
		///Method GET for CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.
		///</summary>
		///<return>Returns a collection CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO> GetCRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO([FromODataUri] int key)
		{
			// Filters credentials on ID_CREDENCIAL_PARCEIRO_ENVIO; like the other key methods it
			// returns a deferred query that is empty for an unknown key.
			return Context.CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.Where(e=> e.ID_CREDENCIAL_PARCEIRO_ENVIO == key).AsQueryable();
		}

		///<summary>
		///Method GET for CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.
		///</summary>
		///<return>Returns a collection CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO> GetCRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO()
		{
			// Returns the whole credential set unfiltered as a deferred query.
			return Context.CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO;
		}
		///<summary>
		///Method GET fot trasversal CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.
		///Returns a collection TBC_BANDEIRA_REDE.
		///</summary>
		///<return>Returns a collection TBC_BANDEIRA_REDE.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<TBC_BANDEIRA_REDE> GetCRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			// Same load-then-read steps as the configuration traversal, keyed on
			// ID_CREDENCIAL_PARCEIRO_ENVIO, with TBC_BANDEIRA_REDE as the element type. The
			// navigation argument decides which property is read; the method name only fixes the
			// type the value is tested against and cast to.
			var result = Context.CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.Include(navigation).Where(e=> e.ID_CREDENCIAL_PARCEIRO_ENVIO == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new TBC_BANDEIRA_REDE[]{}.AsQueryable();
					
				// The single-entity branch covers a property holding one TBC_BANDEIRA_REDE; a
				// collection of them falls through to the cast below.
				if(resultObject is TBC_BANDEIRA_REDE)
					return new TBC_BANDEIRA_REDE[]{(TBC_BANDEIRA_REDE)resultObject}.AsQueryable();
				else
					return ((IEnumerable<TBC_BANDEIRA_REDE>)resultObject).AsQueryable();
			}
			else
			{
				// An unmatched credential key gives null rather than an empty result.
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.
		///Returns a collection CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.
		///</summary>
		///<return>Returns a collection CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO> GetCRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO__CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO([FromODataUri] int key, string navigation)
		{
			// Traverses from a credential to configuration entities; whether the property holds
			// one entity or a collection is detected at run time, not assumed from the method
			// name.
			var result = Context.CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO.Include(navigation).Where(e=> e.ID_CREDENCIAL_PARCEIRO_ENVIO == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO[]{}.AsQueryable();
					
				if(resultObject is CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO)
					return new CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO[]{(CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO>)resultObject).AsQueryable();
			}
			else
			{
				// Null again marks a credential key with no matching row.
				return null;
			}
		}
		///<summary>
		///Expand for CRM_CAMPANHA.
		///Returns a collection CRM_CAMPANHA.
		///</summary>
		///<return>Returns CRM_CAMPANHA.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA> GetCRM_CAMPANHA([FromODataUri] int key)
		{
			// Campaigns are matched on ID_CAMPANHA; the result is not executed until enumerated
			// and is empty when the key is unknown.
			return Context.CRM_CAMPANHA.Where(e=> e.ID_CAMPANHA == key).AsQueryable();
		}

		///<summary>
		///Method GET for CRM_CAMPANHA.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA> GetCRM_CAMPANHA()
		{
			// Returns every campaign as an unfiltered deferred query.
			return Context.CRM_CAMPANHA;
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA.
		///Returns a collection TBC_BANDEIRA_REDE.
		///</summary>
		///<return>Returns a collection TBC_BANDEIRA_REDE.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CAMPANHA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			// Loads one campaign with the named relation. Because FirstOrDefault executes here,
			// the database is read during the call, not when the returned sequence is later
			// enumerated.
			var result = Context.CRM_CAMPANHA.Include(navigation).Where(e=> e.ID_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new TBC_BANDEIRA_REDE[]{}.AsQueryable();
					
				if(resultObject is TBC_BANDEIRA_REDE)
					return new TBC_BANDEIRA_REDE[]{(TBC_BANDEIRA_REDE)resultObject}.AsQueryable();
				else
					return ((IEnumerable<TBC_BANDEIRA_REDE>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA.
		///Returns a collection CRM_CAMPANHA_ACAO.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_ACAO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA__CRM_CAMPANHA_ACAO([FromODataUri] int key, string navigation)
		{
			// Campaign-to-action traversal; when the property is a collection of actions, every
			// loaded action is returned with no further filtering.
			var result = Context.CRM_CAMPANHA.Include(navigation).Where(e=> e.ID_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_ACAO[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_ACAO)
					return new CRM_CAMPANHA_ACAO[]{(CRM_CAMPANHA_ACAO)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA.
		///Returns a collection CRM_CAMPANHA_GERACAO_AUTOMATICA.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_GERACAO_AUTOMATICA.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_GERACAO_AUTOMATICA> GetCRM_CAMPANHA__CRM_CAMPANHA_GERACAO_AUTOMATICA([FromODataUri] int key, string navigation)
		{
			// Campaign traversal to CRM_CAMPANHA_GERACAO_AUTOMATICA, following the same null,
			// single-entity and collection branches as the other traversals.
			var result = Context.CRM_CAMPANHA.Include(navigation).Where(e=> e.ID_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_GERACAO_AUTOMATICA[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_GERACAO_AUTOMATICA)
					return new CRM_CAMPANHA_GERACAO_AUTOMATICA[]{(CRM_CAMPANHA_GERACAO_AUTOMATICA)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_GERACAO_AUTOMATICA>)resultObject).AsQueryable();
			}
			else
			{
				// Null means the campaign key matched nothing.
				return null;
			}
		}
		///<summary>
		///Expand for CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA_ACAO.
		///</summary>
		///<return>Returns CRM_CAMPANHA_ACAO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_ACAO([FromODataUri] int key)
		{
			// Actions are keyed on ID_ACAO_CAMPANHA, not ID_CAMPANHA, so the key here is the
			// action's own identifier, not its campaign's.
			return Context.CRM_CAMPANHA_ACAO.Where(e=> e.ID_ACAO_CAMPANHA == key).AsQueryable();
		}

		///<summary>
		///Method GET for CRM_CAMPANHA_ACAO.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_ACAO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_ACAO()
		{
			// Returns all campaign actions as a deferred query.
			return Context.CRM_CAMPANHA_ACAO;
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA> GetCRM_CAMPANHA_ACAO__CRM_CAMPANHA([FromODataUri] int key, string navigation)
		{
			// From an action to CRM_CAMPANHA; when the property holds one campaign it is wrapped
			// so the return type is still a sequence.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA)
					return new CRM_CAMPANHA[]{(CRM_CAMPANHA)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA_ACAO_OBJETIVO_ACAO.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_ACAO_OBJETIVO_ACAO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO> GetCRM_CAMPANHA_ACAO__CRM_CAMPANHA_ACAO_OBJETIVO_ACAO([FromODataUri] int key, string navigation)
		{
			// Each action traversal from here on repeats the same lookup on ID_ACAO_CAMPANHA with
			// Include and differs only in the element type used for the type test and the casts. A
			// change to the pattern has to be made in every copy.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_ACAO_OBJETIVO_ACAO[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_ACAO_OBJETIVO_ACAO)
					return new CRM_CAMPANHA_ACAO_OBJETIVO_ACAO[]{(CRM_CAMPANHA_ACAO_OBJETIVO_ACAO)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA_ACAO_VEICULO.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_ACAO_VEICULO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO_VEICULO> GetCRM_CAMPANHA_ACAO__CRM_CAMPANHA_ACAO_VEICULO([FromODataUri] int key, string navigation)
		{
			// Traversal to CRM_CAMPANHA_ACAO_VEICULO; a null navigation value becomes an empty
			// array, and a missing action gives null.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_ACAO_VEICULO[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_ACAO_VEICULO)
					return new CRM_CAMPANHA_ACAO_VEICULO[]{(CRM_CAMPANHA_ACAO_VEICULO)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO_VEICULO>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_TIPO_OFERTA.
		///</summary>
		///<return>Returns a collection CRM_TIPO_OFERTA.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_TIPO_OFERTA> GetCRM_CAMPANHA_ACAO__CRM_TIPO_OFERTA([FromODataUri] int key, string navigation)
		{
			// Traversal to CRM_TIPO_OFERTA; if the named property holds some unrelated type, the
			// cast below throws instead of returning an empty result.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_TIPO_OFERTA[]{}.AsQueryable();
					
				if(resultObject is CRM_TIPO_OFERTA)
					return new CRM_TIPO_OFERTA[]{(CRM_TIPO_OFERTA)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_TIPO_OFERTA>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_LISTA.
		///</summary>
		///<return>Returns a collection CRM_LISTA.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_LISTA> GetCRM_CAMPANHA_ACAO__CRM_LISTA([FromODataUri] int key, string navigation)
		{
			// Traversal to CRM_LISTA from an action, with the single and collection cases handled
			// as in the other methods.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_LISTA[]{}.AsQueryable();
					
				if(resultObject is CRM_LISTA)
					return new CRM_LISTA[]{(CRM_LISTA)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_LISTA>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection TBC_BANDEIRA_REDE.
		///</summary>
		///<return>Returns a collection TBC_BANDEIRA_REDE.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CAMPANHA_ACAO__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			// Traversal to TBC_BANDEIRA_REDE, the same as from a campaign or credential but keyed
			// on the action identifier.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new TBC_BANDEIRA_REDE[]{}.AsQueryable();
					
				if(resultObject is TBC_BANDEIRA_REDE)
					return new TBC_BANDEIRA_REDE[]{(TBC_BANDEIRA_REDE)resultObject}.AsQueryable();
				else
					return ((IEnumerable<TBC_BANDEIRA_REDE>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection PRM_PROMOCAO.
		///</summary>
		///<return>Returns a collection PRM_PROMOCAO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRM_PROMOCAO> GetCRM_CAMPANHA_ACAO__PRM_PROMOCAO([FromODataUri] int key, string navigation)
		{
			// Traversal to PRM_PROMOCAO from an action, keyed on ID_ACAO_CAMPANHA; the related row
			// is loaded in the same query as the action.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new PRM_PROMOCAO[]{}.AsQueryable();
					
				if(resultObject is PRM_PROMOCAO)
					return new PRM_PROMOCAO[]{(PRM_PROMOCAO)resultObject}.AsQueryable();
				else
					return ((IEnumerable<PRM_PROMOCAO>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO> GetCRM_CAMPANHA_ACAO__CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO([FromODataUri] int key, string navigation)
		{
			// Traversal to CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO; the navigation string chosen by
			// the caller must name a property of that type or a sequence of it.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO)
					return new CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO[]{(CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA_ACAO_ITEM.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_ACAO_ITEM.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_CAMPANHA_ACAO__CRM_CAMPANHA_ACAO_ITEM([FromODataUri] int key, string navigation)
		{
			// Traversal to CRM_CAMPANHA_ACAO_ITEM; a collection property is returned in the order
			// the loaded collection enumerates.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_ACAO_ITEM[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_ACAO_ITEM)
					return new CRM_CAMPANHA_ACAO_ITEM[]{(CRM_CAMPANHA_ACAO_ITEM)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO_ITEM>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA_ACAO_LIMITADOR.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_ACAO_LIMITADOR.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_ACAO_LIMITADOR> GetCRM_CAMPANHA_ACAO__CRM_CAMPANHA_ACAO_LIMITADOR([FromODataUri] int key, string navigation)
		{
			// Traversal to CRM_CAMPANHA_ACAO_LIMITADOR; as elsewhere, the query runs immediately
			// and only the one matching action is loaded.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_ACAO_LIMITADOR[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_ACAO_LIMITADOR)
					return new CRM_CAMPANHA_ACAO_LIMITADOR[]{(CRM_CAMPANHA_ACAO_LIMITADOR)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO_LIMITADOR>)resultObject).AsQueryable();
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///Method GET fot trasversal CRM_CAMPANHA_ACAO.
		///Returns a collection CRM_CAMPANHA_GERACAO_AUTOMATICA.
		///</summary>
		///<return>Returns a collection CRM_CAMPANHA_GERACAO_AUTOMATICA.</return>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<CRM_CAMPANHA_GERACAO_AUTOMATICA> GetCRM_CAMPANHA_ACAO__CRM_CAMPANHA_GERACAO_AUTOMATICA([FromODataUri] int key, string navigation)
		{
			// Traversal from an action to CRM_CAMPANHA_GERACAO_AUTOMATICA, mirroring the
			// campaign-side method but keyed on the action identifier.
			var result = Context.CRM_CAMPANHA_ACAO.Include(navigation).Where(e=> e.ID_ACAO_CAMPANHA == key).FirstOrDefault();
			if(result != null) 
			{
				var resultObject = result.GetPropertyValue(navigation);
				if(resultObject == null)
					return new CRM_CAMPANHA_GERACAO_AUTOMATICA[]{}.AsQueryable();
					
				if(resultObject is CRM_CAMPANHA_GERACAO_AUTOMATICA)
					return new CRM_CAMPANHA_GERACAO_AUTOMATICA[]{(CRM_CAMPANHA_GERACAO_AUTOMATICA)resultObject}.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_GERACAO_AUTOMATICA>)resultObject).AsQueryable();
			}
			else
			{
				// Null for an action key with no matching row, consistent with the other
				// traversals.
				return null;
			}
		}
	}
}
