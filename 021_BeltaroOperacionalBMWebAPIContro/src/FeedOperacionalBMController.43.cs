namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using Beltaro.Tools;
    
    /// <summary>
    /// Auto generated controller for OData feed using ASP.NET WebApi repository.
    /// </summary>
    public partial class FeedOperacionalBMController : ODataController
    {
	    #region Methods
  
	    /// <summary>
	    /// Service method get related entity from LJV_GIFT_CARD_TRANSACAO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetLJV_GIFT_CARD_TRANSACAO__LJV_LOJA(int key, string navigation)
	    {
			// The navigation name comes from the request and is passed straight to Include as a
			// string path, so Entity Framework eager-loads that relation in the same query. A name
			// that does not match a navigation property on LJV_GIFT_CARD_TRANSACAO makes Include
			// throw instead of returning an empty result. FirstOrDefault runs the query here, so
			// the relation is read from memory afterwards and is not composed further on the
			// server.
			var result = Context.LJV_GIFT_CARD_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_TRANSACAO == key);
			// A key with no matching row gives null, and the method then returns null rather than
			// an empty sequence.
			if (result != null)
			{
			    // The same navigation string is read back as a property of the loaded entity, so
			    // it must name the member that Include loaded.
			    var relationValue = result.GetPropertyValue(navigation);
			    // One method serves both single-valued and collection-valued relations of this
			    // target type. A single entity is wrapped in a one-element array so both shapes
			    // return as a sequence. Anything that is not this entity type is cast to
			    // IEnumerable of it, and a value of any other type fails that cast at run time.
			    // A null value gives an empty result.
			    if (relationValue is Beltaro.Operacional.BM.LJV_LOJA)
                    return new[]{((Beltaro.Operacional.BM.LJV_LOJA)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_LOJA>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOJA>()).AsQueryable();
            }
			
		    // Reached only when no row has this key.
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_GIFT_CARD_TRANSACAO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_VENDEDOR> GetLJV_GIFT_CARD_TRANSACAO__LJV_VENDEDOR(int key, string navigation)
	    {
			var result = Context.LJV_GIFT_CARD_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_TRANSACAO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_VENDEDOR)
                    return new[]{((Beltaro.Operacional.BM.LJV_VENDEDOR)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_VENDEDOR>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_VENDEDOR>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_GIFT_CARD_TRANSACAO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO> GetLJV_GIFT_CARD_TRANSACAO__LJV_ATENDIMENTO(int key, string navigation)
	    {
			var result = Context.LJV_GIFT_CARD_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_TRANSACAO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO)
                    return new[]{((Beltaro.Operacional.BM.LJV_ATENDIMENTO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_GIFT_CARD_TRANSACAO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.CRM_PFJ> GetLJV_GIFT_CARD_TRANSACAO__CRM_PFJ(int key, string navigation)
	    {
			var result = Context.LJV_GIFT_CARD_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_TRANSACAO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.CRM_PFJ)
                    return new[]{((Beltaro.Operacional.BM.CRM_PFJ)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.CRM_PFJ>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PFJ>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_GIFT_CARD_TRANSACAO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_GIFT_CARD_DADO_ADICIONAL> GetLJV_GIFT_CARD_TRANSACAO__LJV_GIFT_CARD_DADO_ADICIONAL(int key, string navigation)
	    {
			var result = Context.LJV_GIFT_CARD_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_TRANSACAO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_GIFT_CARD_DADO_ADICIONAL)
                    return new[]{((Beltaro.Operacional.BM.LJV_GIFT_CARD_DADO_ADICIONAL)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_GIFT_CARD_DADO_ADICIONAL>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_GIFT_CARD_DADO_ADICIONAL>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method for getting an instance from LJV_ID_PAF_ECF records.
	    /// </summary>
	    /// <param name="key">Filters by key.</param>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF> GetLJV_ID_PAF_ECF(int key)
	    {
		     // Where keeps the result an IQueryable, so OData query options the caller adds are
		     // translated into the same database query. A missing key gives an empty sequence of
		     // zero rows, not null.
		     return Context.LJV_ID_PAF_ECF.Where(e => e.ID_PAF_ECF == key).AsQueryable();
	    }
 
	    /// <summary>
	    /// Service method for getting instances from LJV_ID_PAF_ECF records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF> GetLJV_ID_PAF_ECF()
	    {
		     // Returns the whole set as a deferred query. Nothing runs until the response is
		     // serialised, so any filtering or paging the caller adds is applied on the database
		     // side.
		     return Context.LJV_ID_PAF_ECF.AsQueryable();
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_ID_PAF_ECF records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF_AUTORIZADO> GetLJV_ID_PAF_ECF__LJV_ID_PAF_ECF_AUTORIZADO(int key, string navigation)
	    {
			// Same load-then-read pattern as the gift card relations. The key is int here to match
			// the ID_PAF_ECF property, so the route value must convert to int.
			var result = Context.LJV_ID_PAF_ECF.Include(navigation).FirstOrDefault(e => e.ID_PAF_ECF == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    // A single LJV_ID_PAF_ECF_AUTORIZADO is wrapped in a one-element sequence.
			    // Otherwise the value is treated as a collection of them, and null as an empty one.
			    if (relationValue is Beltaro.Operacional.BM.LJV_ID_PAF_ECF_AUTORIZADO)
                    return new[]{((Beltaro.Operacional.BM.LJV_ID_PAF_ECF_AUTORIZADO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF_AUTORIZADO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ID_PAF_ECF_AUTORIZADO>()).AsQueryable();
            }
			
		    // Returns null, not an empty sequence, for an unknown key.
		    return null;
	    }

	    /// <summary>
	    /// Service method for getting an instance from LJV_ID_PAF_ECF_AUTORIZADO records.
	    /// </summary>
	    /// <param name="key">Filters by key.</param>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF_AUTORIZADO> GetLJV_ID_PAF_ECF_AUTORIZADO(long key)
	    {
		     // The key is long because ID_PAF_ECF_AUTORIZADO is compared as long. An unknown key
		     // gives an empty result.
		     return Context.LJV_ID_PAF_ECF_AUTORIZADO.Where(e => e.ID_PAF_ECF_AUTORIZADO == key).AsQueryable();
	    }
 
	    /// <summary>
	    /// Service method for getting instances from LJV_ID_PAF_ECF_AUTORIZADO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF_AUTORIZADO> GetLJV_ID_PAF_ECF_AUTORIZADO()
	    {
		     // Deferred query over the whole set. Caller options compose before execution.
		     return Context.LJV_ID_PAF_ECF_AUTORIZADO.AsQueryable();
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_ID_PAF_ECF_AUTORIZADO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ECF> GetLJV_ID_PAF_ECF_AUTORIZADO__LJV_ECF(long key, string navigation)
	    {
			// Reads the relation through the string path, as in the other relation getters. The
			// key type is long to match ID_PAF_ECF_AUTORIZADO.
			var result = Context.LJV_ID_PAF_ECF_AUTORIZADO.Include(navigation).FirstOrDefault(e => e.ID_PAF_ECF_AUTORIZADO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ECF)
                    return new[]{((Beltaro.Operacional.BM.LJV_ECF)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ECF>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ECF>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_ID_PAF_ECF_AUTORIZADO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF> GetLJV_ID_PAF_ECF_AUTORIZADO__LJV_ID_PAF_ECF(long key, string navigation)
	    {
			// The parent LJV_ID_PAF_ECF is reached from the authorised record through the same
			// string navigation. Its type must match the cast below.
			var result = Context.LJV_ID_PAF_ECF_AUTORIZADO.Include(navigation).FirstOrDefault(e => e.ID_PAF_ECF_AUTORIZADO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ID_PAF_ECF)
                    return new[]{((Beltaro.Operacional.BM.LJV_ID_PAF_ECF)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ID_PAF_ECF>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ID_PAF_ECF>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_ID_PAF_ECF_AUTORIZADO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_TERMINAL> GetLJV_ID_PAF_ECF_AUTORIZADO__LJV_TERMINAL(long key, string navigation)
	    {
			// Same pattern for the LJV_TERMINAL relation. Include throws for a navigation name
			// unknown to this entity.
			var result = Context.LJV_ID_PAF_ECF_AUTORIZADO.Include(navigation).FirstOrDefault(e => e.ID_PAF_ECF_AUTORIZADO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_TERMINAL)
                    return new[]{((Beltaro.Operacional.BM.LJV_TERMINAL)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_TERMINAL>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_TERMINAL>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method for getting an instance from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    /// <param name="key">Filters by key.</param>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_INTEGRACAO_FISCAL> GetLJV_INTEGRACAO_FISCAL(long key)
	    {
		     // The key type is long to match ID_INTEGRACAO_FISCAL. An unknown key gives an empty
		     // sequence.
		     return Context.LJV_INTEGRACAO_FISCAL.Where(e => e.ID_INTEGRACAO_FISCAL == key).AsQueryable();
	    }
 
	    /// <summary>
	    /// Service method for getting instances from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_INTEGRACAO_FISCAL> GetLJV_INTEGRACAO_FISCAL()
	    {
		     // Deferred full set, so the caller's query options run in the database.
		     return Context.LJV_INTEGRACAO_FISCAL.AsQueryable();
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ECF> GetLJV_INTEGRACAO_FISCAL__LJV_ECF(long key, string navigation)
	    {
			// All relation getters of LJV_INTEGRACAO_FISCAL repeat this load, so each call runs
			// its own query for the parent row plus the included relation.
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ECF)
                    return new[]{((Beltaro.Operacional.BM.LJV_ECF)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ECF>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ECF>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ECF_REDUCAO> GetLJV_INTEGRACAO_FISCAL__LJV_ECF_REDUCAO(long key, string navigation)
	    {
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ECF_REDUCAO)
                    return new[]{((Beltaro.Operacional.BM.LJV_ECF_REDUCAO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ECF_REDUCAO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ECF_REDUCAO>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO> GetLJV_INTEGRACAO_FISCAL__LJV_ATENDIMENTO(long key, string navigation)
	    {
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO)
                    return new[]{((Beltaro.Operacional.BM.LJV_ATENDIMENTO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.PRD_SKU_PRODUTO> GetLJV_INTEGRACAO_FISCAL__PRD_SKU_PRODUTO(long key, string navigation)
	    {
			// PRD_SKU_PRODUTO comes from the Beltaro.Business namespace rather than
			// Operacional.BM, but it is loaded through the same context and navigation path.
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.PRD_SKU_PRODUTO)
                    return new[]{((Beltaro.Operacional.BM.PRD_SKU_PRODUTO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.PRD_SKU_PRODUTO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_PRODUTO>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ADM_CARTAO> GetLJV_INTEGRACAO_FISCAL__LJV_ADM_CARTAO(long key, string navigation)
	    {
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ADM_CARTAO)
                    return new[]{((Beltaro.Operacional.BM.LJV_ADM_CARTAO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ADM_CARTAO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ADM_CARTAO>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO> GetLJV_INTEGRACAO_FISCAL__LJV_ATENDIMENTO_PGTO(long key, string navigation)
	    {
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO)
                    return new[]{((Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DOC_FISCAL> GetLJV_INTEGRACAO_FISCAL__LJV_ATENDIMENTO_DOC_FISCAL(long key, string navigation)
	    {
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO_DOC_FISCAL)
                    return new[]{((Beltaro.Operacional.BM.LJV_ATENDIMENTO_DOC_FISCAL)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DOC_FISCAL>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DOC_FISCAL>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_INTEGRACAO_FISCAL records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_LOG_INTEGRACAO_FISCAL> GetLJV_INTEGRACAO_FISCAL__LJV_LOG_INTEGRACAO_FISCAL(long key, string navigation)
	    {
			var result = Context.LJV_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_LOG_INTEGRACAO_FISCAL)
                    return new[]{((Beltaro.Operacional.BM.LJV_LOG_INTEGRACAO_FISCAL)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_LOG_INTEGRACAO_FISCAL>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOG_INTEGRACAO_FISCAL>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method for getting an instance from LJV_LANCAMENTO_TIPO records.
	    /// </summary>
	    /// <param name="key">Filters by key.</param>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO> GetLJV_LANCAMENTO_TIPO(short key)
	    {
		     // The key is short because ID_LANCAMENTO_TIPO is compared as short. A route value
		     // outside the short range cannot bind to this parameter.
		     return Context.LJV_LANCAMENTO_TIPO.Where(e => e.ID_LANCAMENTO_TIPO == key).AsQueryable();
	    }
 
	    /// <summary>
	    /// Service method for getting instances from LJV_LANCAMENTO_TIPO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO> GetLJV_LANCAMENTO_TIPO()
	    {
		     // Deferred full set of entry types. Any filtering the caller adds is applied on the
		     // database side.
		     return Context.LJV_LANCAMENTO_TIPO.AsQueryable();
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_LANCAMENTO_TIPO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE> GetLJV_LANCAMENTO_TIPO__LCF_OPERACAO_FINALIDADE(short key, string navigation)
	    {
			// Same pattern with a short key. The navigation string must name a member of
			// LJV_LANCAMENTO_TIPO.
			var result = Context.LJV_LANCAMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_LANCAMENTO_TIPO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE)
                    return new[]{((Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE>()).AsQueryable();
            }
			
		    return null;
	    }

	    /// <summary>
	    /// Service method get related entity from LJV_LANCAMENTO_TIPO records.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
	    public IQueryable<Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO> GetLJV_LANCAMENTO_TIPO__LJV_CAIXA_LANCAMENTO(short key, string navigation)
	    {
			// For a collection relation such as LJV_CAIXA_LANCAMENTO, every related row is loaded
			// into memory before it is returned. Query options then apply to that in-memory list,
			// not to the database.
			var result = Context.LJV_LANCAMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_LANCAMENTO_TIPO == key);
			if (result != null)
			{
			    var relationValue = result.GetPropertyValue(navigation);
			    if (relationValue is Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO)
                    return new[]{((Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO)relationValue)}.AsQueryable();
                else
                    return (((IEnumerable<Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO>)relationValue) ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO>()).AsQueryable();
            }
			
		    return null;
	    }


        #endregion
    }
}
