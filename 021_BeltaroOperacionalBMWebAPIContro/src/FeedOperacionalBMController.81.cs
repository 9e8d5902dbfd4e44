/*
 * Exposes read-only OData GET actions over several stock adjustment and conference tables held by
 * Context, as one part of a partial controller. Each table follows up to three patterns: a
 * whole-set query, a lookup by key, and navigation lookups that load one row and return the entity
 * or entities reached through a named navigation. Whole-set and key queries stay deferred, so
 * nothing is read until the result is enumerated. Navigation lookups run FirstOrDefault at call
 * time and hand back a sequence built in memory. No state is kept between calls apart from the
 * shared Context.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Routing;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Tools;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Key lookup returns a filtered sequence rather than one entity, so an unknown key gives
		/// an empty result, not null; the navigation actions below return null instead when their
		/// source row is missing.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO(long key) 
		{
			// Where already yields an IQueryable; AsQueryable only keeps the declared return type,
			// and the filter stays deferred until enumeration.
			return Context.STK_ROMANEIO_AJUSTE_INTEGRACAO.Where((STK_ROMANEIO_AJUSTE_INTEGRACAO e) => e.ID_ROMANEIO_AJUSTE_INTEGRACAO == key).AsQueryable();
		}

		/// <summary>
		/// Returns the table unfiltered; because the query is deferred, any filtering or paging
		/// applied afterwards composes onto it before rows are read.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO()
		{
			return Context.STK_ROMANEIO_AJUSTE_INTEGRACAO.AsQueryable();
		}


		/// <summary>
		/// The method name pairs the source set with the target type, while navigation picks the
		/// property to read; that property's value must be the target type or a sequence of it.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO__STK_ROMANEIO_AJUSTE_INTEGRACAO(long key,string navigation)
		{
			// FirstOrDefault runs the query now, loading at most one row with the navigation named
			// in Include, so the sequence returned below lives in memory and later operators run
			// there, not in the data store.
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO.Include(navigation).FirstOrDefault(e=> e.ID_ROMANEIO_AJUSTE_INTEGRACAO == key);
			// A missing source row yields null rather than an empty sequence, which is how a
			// caller can tell an unknown key apart from a row that has no related entities.
			if(query != null)
			{
  				// If the value is neither the target type nor a sequence of it, the cast below
  				// throws InvalidCastException instead of returning an empty result.
  				var result = query.GetPropertyValue(navigation);
  				// A reference navigation yields a single entity, so it is wrapped in a one-element
  				// array to keep the IQueryable shape; a collection navigation is cast as it
  				// stands, and a null reference yields an empty sequence.
  				if(result is STK_ROMANEIO_AJUSTE_INTEGRACAO) return new STK_ROMANEIO_AJUSTE_INTEGRACAO[] {(STK_ROMANEIO_AJUSTE_INTEGRACAO)result}.AsQueryable();
  				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO>()).AsQueryable();
			}	
			else return null;
		}

		/// <summary>
		/// Same load-then-read steps as the method above; only the target type in the is-test and
		/// the casts changes, so a navigation naming a property of another type fails at the cast.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TBC_FILIAL> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO__TBC_FILIAL(long key, string navigation) 
		{
			// Include and the read below use the same navigation string, so the related data is
			// requested in the same query that loads the row.
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_AJUSTE_INTEGRACAO == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				// Worked case: a navigation holding one TBC_FILIAL gives a one-element sequence;
				// one holding null fails the is-test, the null passes the cast, and ?? turns it
				// into an empty sequence.
				if(result is TBC_FILIAL) return new TBC_FILIAL[] { (TBC_FILIAL)result }.AsQueryable();
				else return ((IEnumerable<TBC_FILIAL>)result ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_LOJA> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO__LJV_LOJA(long key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_AJUSTE_INTEGRACAO == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is LJV_LOJA) return new LJV_LOJA[] { (LJV_LOJA)result }.AsQueryable();
				else return ((IEnumerable<LJV_LOJA>)result ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TBC_GRUPO_ECONOMICO> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO__TBC_GRUPO_ECONOMICO(long key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_AJUSTE_INTEGRACAO == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is TBC_GRUPO_ECONOMICO) return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)result }.AsQueryable();
				else return ((IEnumerable<TBC_GRUPO_ECONOMICO>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Worked case: a collection navigation holding three items fails the is-test, is cast as
		/// it stands, and returns all three.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO__STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM(long key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_AJUSTE_INTEGRACAO == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM) return new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM[] { (STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM)result }.AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>()).AsQueryable();
			}
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM(long key)
		{
			// Item rows are matched on their own id with a long key, the same key type as the
			// parent table above.
			return Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.Where((STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM e) => e.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM()
		{
			return Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.AsQueryable();
		}


		/// <summary>
		/// Reads from an item back toward a STK_ROMANEIO_AJUSTE_INTEGRACAO; a reference navigation
		/// here yields one element, or none when it is null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM__STK_ROMANEIO_AJUSTE_INTEGRACAO(long key,string navigation)
		{
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.Include(navigation).FirstOrDefault(e=> e.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM == key);
			if(query != null)
			{
  				var result = query.GetPropertyValue(navigation);
  				if(result is STK_ROMANEIO_AJUSTE_INTEGRACAO) return new STK_ROMANEIO_AJUSTE_INTEGRACAO[] {(STK_ROMANEIO_AJUSTE_INTEGRACAO)result}.AsQueryable();
  				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO>()).AsQueryable();
			}	
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<PRD_SKU_PRODUTO> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM__PRD_SKU_PRODUTO(long key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is PRD_SKU_PRODUTO) return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)result }.AsQueryable();
				else return ((IEnumerable<PRD_SKU_PRODUTO>)result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Reached entities are STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG rows of the given item,
		/// returned whole with no further filtering.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM__STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG(long key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG) return new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG[] { (STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG)result }.AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// This table is keyed by int, unlike the two tables above, so the route key must fit in an
		/// int to bind.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG(int key)
		{
			return Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG.Where((STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG e) => e.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG()
		{
			return Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG.AsQueryable();
		}


		/// <summary>
		/// Loads a log row by its int key, then reads the navigation back toward an item row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> GetSTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG__STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM(int key,string navigation)
		{
			var query = Context.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG.Include(navigation).FirstOrDefault(e=> e.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG == key);
			if(query != null)
			{
  				var result = query.GetPropertyValue(navigation);
  				if(result is STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM) return new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM[] {(STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM)result}.AsQueryable();
  				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>()).AsQueryable();
			}	
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_ITEM> GetSTK_ROMANEIO_AJUSTE_ITEM(int key)
		{
			// Matches on ID_STK_ROMANEIO_AJUSTE_ITEM with an int key.
			return Context.STK_ROMANEIO_AJUSTE_ITEM.Where((STK_ROMANEIO_AJUSTE_ITEM e) => e.ID_STK_ROMANEIO_AJUSTE_ITEM == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_ITEM> GetSTK_ROMANEIO_AJUSTE_ITEM()
		{
			return Context.STK_ROMANEIO_AJUSTE_ITEM.AsQueryable();
		}


		/// <summary>
		/// Navigation from an adjustment item toward STK_ROMANEIO_AJUSTE; a null reference gives an
		/// empty sequence, a missing item gives null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE> GetSTK_ROMANEIO_AJUSTE_ITEM__STK_ROMANEIO_AJUSTE(int key,string navigation)
		{
			var query = Context.STK_ROMANEIO_AJUSTE_ITEM.Include(navigation).FirstOrDefault(e=> e.ID_STK_ROMANEIO_AJUSTE_ITEM == key);
			if(query != null)
			{
  				var result = query.GetPropertyValue(navigation);
  				if(result is STK_ROMANEIO_AJUSTE) return new STK_ROMANEIO_AJUSTE[] {(STK_ROMANEIO_AJUSTE)result}.AsQueryable();
  				else return ((IEnumerable<STK_ROMANEIO_AJUSTE>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE>()).AsQueryable();
			}	
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<PRD_SKU_PRODUTO> GetSTK_ROMANEIO_AJUSTE_ITEM__PRD_SKU_PRODUTO(int key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_AJUSTE_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_AJUSTE_ITEM == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is PRD_SKU_PRODUTO) return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)result }.AsQueryable();
				else return ((IEnumerable<PRD_SKU_PRODUTO>)result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Reaches STK_ROMANEIO_AJUSTE_DETALHE entities of one adjustment item, either as a single
		/// related row or as a collection, depending on the navigation named.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_DETALHE> GetSTK_ROMANEIO_AJUSTE_ITEM__STK_ROMANEIO_AJUSTE_DETALHE(int key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_AJUSTE_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_AJUSTE_ITEM == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is STK_ROMANEIO_AJUSTE_DETALHE) return new STK_ROMANEIO_AJUSTE_DETALHE[] { (STK_ROMANEIO_AJUSTE_DETALHE)result }.AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_DETALHE>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_DETALHE>()).AsQueryable();
			}
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_CONFERENCIA> GetSTK_ROMANEIO_CONFERENCIA(long key)
		{
			// Conference rows are keyed by long on ID_STK_ROMANEIO_CONFERENCIA.
			return Context.STK_ROMANEIO_CONFERENCIA.Where((STK_ROMANEIO_CONFERENCIA e) => e.ID_STK_ROMANEIO_CONFERENCIA == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_CONFERENCIA> GetSTK_ROMANEIO_CONFERENCIA()
		{
			return Context.STK_ROMANEIO_CONFERENCIA.AsQueryable();
		}


		/// <summary>
		/// Loads one conference row and returns what the navigation reaches as STK_ROMANEIO,
		/// wrapped or cast by the same rules as the other navigation actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO_CONFERENCIA__STK_ROMANEIO(long key,string navigation)
		{
			var query = Context.STK_ROMANEIO_CONFERENCIA.Include(navigation).FirstOrDefault(e=> e.ID_STK_ROMANEIO_CONFERENCIA == key);
			if(query != null)
			{
  				var result = query.GetPropertyValue(navigation);
  				if(result is STK_ROMANEIO) return new STK_ROMANEIO[] {(STK_ROMANEIO)result}.AsQueryable();
  				else return ((IEnumerable<STK_ROMANEIO>)result ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
			}	
			else return null;
		}

		/// <summary>
		/// Same pattern, with PRD_SKU_PRODUTO as the target type; the same target type is also
		/// reached from both item tables above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<PRD_SKU_PRODUTO> GetSTK_ROMANEIO_CONFERENCIA__PRD_SKU_PRODUTO(long key, string navigation) 
		{
			var query = Context.STK_ROMANEIO_CONFERENCIA.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_CONFERENCIA == key);
			if(query != null)
			{
				var result = query.GetPropertyValue(navigation);
				if(result is PRD_SKU_PRODUTO) return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)result }.AsQueryable();
				else return ((IEnumerable<PRD_SKU_PRODUTO>)result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_DETALHE> GetSTK_ROMANEIO_DETALHE(long key)
		{
			// Matches rows whose ID_STK_ROMANEIO_ITEM equals key, so the result is a sequence that
			// may hold zero, one or several rows.
			return Context.STK_ROMANEIO_DETALHE.Where((STK_ROMANEIO_DETALHE e) => e.ID_STK_ROMANEIO_ITEM == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_DETALHE> GetSTK_ROMANEIO_DETALHE()
		{
			// Unfiltered and deferred, like the other whole-set actions; no navigation actions for
			// this table appear here.
			return Context.STK_ROMANEIO_DETALHE.AsQueryable();
		}


	}
}
