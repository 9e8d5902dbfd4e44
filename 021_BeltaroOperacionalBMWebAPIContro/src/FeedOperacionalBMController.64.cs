/*
 * Serves read-only OData-style queries over six related product entity sets
 * (PRD_CATALOGO_CANAL_VENDA, PRD_CLASSE, PRD_CLASSE_ATRIBUTO, PRD_CLASSE_ATRIBUTO_FILTRO,
 * PRD_CLASSE_VARIANTE, PRD_CLASSE_VARIANTE_NIVEL), all read through the shared Context member of
 * this partial controller. Each set that has plain getters offers a keyed filter and a full
 * listing, both returned as IQueryable so the caller can compose further before execution.
 * Navigation getters load one parent row with Include(navigation), read the property named by
 * navigation via GetPropertyValue, and turn either a single related entity or a related collection
 * into an IQueryable. Every action carries FeedOperacionalBMControllerAuthorize, and no method
 * depends on another being called first.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		#region PRD_CATALOGO_CANAL_VENDA

		/// <summary>
		/// Unlike the keyed getters, navigation getters return null rather than an empty query when
		/// the parent key is not found, so callers must tell "no parent" apart from "parent with
		/// nothing related".
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CATALOGO> GetPRD_CATALOGO_CANAL_VENDA__PRD_CATALOGO(int key, string navigation)
		{
			// The navigation string is used twice, first to eager-load the related data and then
			// as the property name to read, so both uses must name the same member of
			// PRD_CATALOGO_CANAL_VENDA.
			var item = Context.PRD_CATALOGO_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_PRD_CATALOGO_CANAL_VENDA == key);
			if (item != null)
			{
				// The value is read reflectively by name, so its static type is object and must be
				// sorted out below.
				var result = item.GetPropertyValue(navigation);
				// A reference navigation yields one entity, which is wrapped in a one-element
				// array; otherwise the value is cast to a collection, a null becomes an empty
				// sequence, and any other non-null type makes the cast throw.
				if (result is PRD_CATALOGO)
					return new PRD_CATALOGO[] {(PRD_CATALOGO) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CATALOGO>) result ?? Enumerable.Empty<PRD_CATALOGO>()).AsQueryable();
			}
			// Reached only when FirstOrDefault found no row with ID_PRD_CATALOGO_CANAL_VENDA equal
			// to key.
			return null;
		}

		/// <summary>
		/// Same load, read and normalise steps as the PRD_CATALOGO navigation above, typed for
		/// LJV_CANAL_VENDA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CANAL_VENDA> GetPRD_CATALOGO_CANAL_VENDA__LJV_CANAL_VENDA(int key, string navigation)
		{
			var item = Context.PRD_CATALOGO_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_PRD_CATALOGO_CANAL_VENDA == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is LJV_CANAL_VENDA)
					return new LJV_CANAL_VENDA[] {(LJV_CANAL_VENDA) result}.AsQueryable();
				else
					return ((IEnumerable<LJV_CANAL_VENDA>) result ?? Enumerable.Empty<LJV_CANAL_VENDA>()).AsQueryable();
			}
			return null;
		}

		#endregion

		#region PRD_CLASSE

		/// <summary>
		/// PRD_CLASSE is keyed by a short, so keys outside -32768..32767 cannot be bound to this
		/// action.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE> GetPRD_CLASSE(short key)
		{
			// Filters instead of fetching a single entity, so an unknown key gives an empty query
			// rather than null and nothing runs against the store until the caller enumerates.
			return Context.PRD_CLASSE.Where(e => e.ID_CLASSE == key).AsQueryable();
		}

		/// <summary>
		/// Returns the whole set unfiltered; any paging or limiting has to come from the caller's
		/// composition of the query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE> GetPRD_CLASSE()
		{
			return Context.PRD_CLASSE.AsQueryable();
		}

		/// <summary>
		/// For class 5 with navigation naming a single PRD_GRUPO_CLASSE, the result is a one-row
		/// query holding that group; if the property is null the result is empty.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_GRUPO_CLASSE> GetPRD_CLASSE__PRD_GRUPO_CLASSE(short key, string navigation)
		{
			// Every PRD_CLASSE navigation getter repeats this lookup by ID_CLASSE, loading the
			// parent row again on each call.
			var item = Context.PRD_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_GRUPO_CLASSE)
					return new PRD_GRUPO_CLASSE[] {(PRD_GRUPO_CLASSE) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_GRUPO_CLASSE>) result ?? Enumerable.Empty<PRD_GRUPO_CLASSE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same pattern for the PRD_MERCADOLOGICO_GRUPO navigation of a class.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_MERCADOLOGICO_GRUPO> GetPRD_CLASSE__PRD_MERCADOLOGICO_GRUPO(short key, string navigation)
		{
			var item = Context.PRD_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_MERCADOLOGICO_GRUPO)
					return new PRD_MERCADOLOGICO_GRUPO[] {(PRD_MERCADOLOGICO_GRUPO) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_MERCADOLOGICO_GRUPO>) result ?? Enumerable.Empty<PRD_MERCADOLOGICO_GRUPO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// When navigation names a collection of PRD_ARTIGO the else branch passes the loaded
		/// collection through as a query; an entity-typed value takes the first branch instead.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_ARTIGO> GetPRD_CLASSE__PRD_ARTIGO(short key, string navigation)
		{
			var item = Context.PRD_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_ARTIGO)
					return new PRD_ARTIGO[] {(PRD_ARTIGO) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_ARTIGO>) result ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Returns the class's PRD_CLASSE_ATRIBUTO rows reached through navigation, using the same
		/// single-or-collection normalisation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_ATRIBUTO> GetPRD_CLASSE__PRD_CLASSE_ATRIBUTO(short key, string navigation)
		{
			var item = Context.PRD_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE_ATRIBUTO)
					return new PRD_CLASSE_ATRIBUTO[] {(PRD_CLASSE_ATRIBUTO) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE_ATRIBUTO>) result ?? Enumerable.Empty<PRD_CLASSE_ATRIBUTO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Returns the PRD_CLASSE_VARIANTE rows reached from a class through navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE> GetPRD_CLASSE__PRD_CLASSE_VARIANTE(short key, string navigation)
		{
			var item = Context.PRD_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE_VARIANTE)
					return new PRD_CLASSE_VARIANTE[] {(PRD_CLASSE_VARIANTE) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE_VARIANTE>) result ?? Enumerable.Empty<PRD_CLASSE_VARIANTE>()).AsQueryable();
			}
			return null;
		}

		#endregion

		#region PRD_CLASSE_ATRIBUTO

		/// <summary>
		/// Composite key: key is ID_CLASSE and key1 is ID_ATRIBUTO_DEFINICAO, so
		/// GetPRD_CLASSE_ATRIBUTO(3, 17) matches rows where ID_CLASSE is 3 and
		/// ID_ATRIBUTO_DEFINICAO is 17.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_ATRIBUTO> GetPRD_CLASSE_ATRIBUTO(short key, int key1)
		{
			// Both parts must match; a pair that exists under another class gives an empty query.
			return Context.PRD_CLASSE_ATRIBUTO.Where(e => e.ID_CLASSE == key && e.ID_ATRIBUTO_DEFINICAO == key1).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_ATRIBUTO> GetPRD_CLASSE_ATRIBUTO()
		{
			return Context.PRD_CLASSE_ATRIBUTO.AsQueryable();
		}

		/// <summary>
		/// Looks up the parent by the same two-part key as the keyed getter and then follows
		/// navigation to its PRD_CLASSE.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE> GetPRD_CLASSE_ATRIBUTO__PRD_CLASSE(short key, int key1, string navigation)
		{
			var item = Context.PRD_CLASSE_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key && e.ID_ATRIBUTO_DEFINICAO == key1);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE)
					return new PRD_CLASSE[] {(PRD_CLASSE) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE>) result ?? Enumerable.Empty<PRD_CLASSE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Follows navigation from an attribute row to TCS_ATRIBUTO_DEFINICAO; the parent must
		/// match both key parts or null is returned.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_CLASSE_ATRIBUTO__TCS_ATRIBUTO_DEFINICAO(short key, int key1, string navigation)
		{
			var item = Context.PRD_CLASSE_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key && e.ID_ATRIBUTO_DEFINICAO == key1);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is TCS_ATRIBUTO_DEFINICAO)
					return new TCS_ATRIBUTO_DEFINICAO[] {(TCS_ATRIBUTO_DEFINICAO) result}.AsQueryable();
				else
					return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>) result ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Follows navigation from an attribute row to its PRD_CLASSE_ATRIBUTO_FILTRO entries.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_ATRIBUTO_FILTRO> GetPRD_CLASSE_ATRIBUTO__PRD_CLASSE_ATRIBUTO_FILTRO(short key, int key1, string navigation)
		{
			var item = Context.PRD_CLASSE_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_CLASSE == key && e.ID_ATRIBUTO_DEFINICAO == key1);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE_ATRIBUTO_FILTRO)
					return new PRD_CLASSE_ATRIBUTO_FILTRO[] {(PRD_CLASSE_ATRIBUTO_FILTRO) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE_ATRIBUTO_FILTRO>) result ?? Enumerable.Empty<PRD_CLASSE_ATRIBUTO_FILTRO>()).AsQueryable();
			}
			return null;
		}

		#endregion

		#region PRD_CLASSE_ATRIBUTO_FILTRO

		/// <summary>
		/// Key order here differs from PRD_CLASSE_ATRIBUTO: key is ID_ATRIBUTO, key1 is ID_CLASSE
		/// and key2 is ID_ATRIBUTO_DEFINICAO, so (8, 3, 17) means attribute 8 under class 3 and
		/// definition 17.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_ATRIBUTO_FILTRO> GetPRD_CLASSE_ATRIBUTO_FILTRO(int key, short key1, int key2)
		{
			// All three columns take part in the equality test; swapping arguments silently
			// matches different rows or none.
			return Context.PRD_CLASSE_ATRIBUTO_FILTRO.Where(e => e.ID_ATRIBUTO == key && e.ID_CLASSE == key1 && e.ID_ATRIBUTO_DEFINICAO == key2).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_ATRIBUTO_FILTRO> GetPRD_CLASSE_ATRIBUTO_FILTRO()
		{
			return Context.PRD_CLASSE_ATRIBUTO_FILTRO.AsQueryable();
		}

		/// <summary>
		/// Uses the same three-part key order as the keyed getter to find the filter row before
		/// reading navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_ATRIBUTO> GetPRD_CLASSE_ATRIBUTO_FILTRO__PRD_CLASSE_ATRIBUTO(int key, short key1, int key2, string navigation)
		{
			var item = Context.PRD_CLASSE_ATRIBUTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key && e.ID_CLASSE == key1 && e.ID_ATRIBUTO_DEFINICAO == key2);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE_ATRIBUTO)
					return new PRD_CLASSE_ATRIBUTO[] {(PRD_CLASSE_ATRIBUTO) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE_ATRIBUTO>) result ?? Enumerable.Empty<PRD_CLASSE_ATRIBUTO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Reads the TCS_ATRIBUTO reached from a filter row; a missing parent gives null, a null
		/// property gives an empty query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_ATRIBUTO> GetPRD_CLASSE_ATRIBUTO_FILTRO__TCS_ATRIBUTO(int key, short key1, int key2, string navigation)
		{
			var item = Context.PRD_CLASSE_ATRIBUTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key && e.ID_CLASSE == key1 && e.ID_ATRIBUTO_DEFINICAO == key2);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is TCS_ATRIBUTO)
					return new TCS_ATRIBUTO[] {(TCS_ATRIBUTO) result}.AsQueryable();
				else
					return ((IEnumerable<TCS_ATRIBUTO>) result ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
			}
			return null;
		}

		#endregion

		#region PRD_CLASSE_VARIANTE

		/// <summary>
		/// Variants are keyed by an int ID_CLASSE_VARIANTE, not by the short class key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE> GetPRD_CLASSE_VARIANTE(int key)
		{
			return Context.PRD_CLASSE_VARIANTE.Where(e => e.ID_CLASSE_VARIANTE == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE> GetPRD_CLASSE_VARIANTE()
		{
			return Context.PRD_CLASSE_VARIANTE.AsQueryable();
		}

		/// <summary>
		/// Navigates from a variant back to its PRD_CLASSE through the property named by
		/// navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE> GetPRD_CLASSE_VARIANTE__PRD_CLASSE(int key, string navigation)
		{
			var item = Context.PRD_CLASSE_VARIANTE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE_VARIANTE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE)
					return new PRD_CLASSE[] {(PRD_CLASSE) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE>) result ?? Enumerable.Empty<PRD_CLASSE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigates from a variant to TCS_ATRIBUTO_DEFINICAO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_CLASSE_VARIANTE__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
		{
			var item = Context.PRD_CLASSE_VARIANTE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE_VARIANTE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is TCS_ATRIBUTO_DEFINICAO)
					return new TCS_ATRIBUTO_DEFINICAO[] {(TCS_ATRIBUTO_DEFINICAO) result}.AsQueryable();
				else
					return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>) result ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigates from a variant to PRD_ARTIGO, either one entity or a collection depending on
		/// what the named property holds.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_ARTIGO> GetPRD_CLASSE_VARIANTE__PRD_ARTIGO(int key, string navigation)
		{
			var item = Context.PRD_CLASSE_VARIANTE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE_VARIANTE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_ARTIGO)
					return new PRD_ARTIGO[] {(PRD_ARTIGO) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_ARTIGO>) result ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigates from a variant to its PRD_CLASSE_VARIANTE_NIVEL rows.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE_NIVEL> GetPRD_CLASSE_VARIANTE__PRD_CLASSE_VARIANTE_NIVEL(int key, string navigation)
		{
			var item = Context.PRD_CLASSE_VARIANTE.Include(navigation).FirstOrDefault(e => e.ID_CLASSE_VARIANTE == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE_VARIANTE_NIVEL)
					return new PRD_CLASSE_VARIANTE_NIVEL[] {(PRD_CLASSE_VARIANTE_NIVEL) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE_VARIANTE_NIVEL>) result ?? Enumerable.Empty<PRD_CLASSE_VARIANTE_NIVEL>()).AsQueryable();
			}
			return null;
		}

		#endregion

		#region PRD_CLASSE_VARIANTE_NIVEL

		/// <summary>
		/// Levels are matched on ID_PRD_CLASSE_VARIANTE_NIVEL; an unknown id yields an empty query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE_NIVEL> GetPRD_CLASSE_VARIANTE_NIVEL(int key)
		{
			return Context.PRD_CLASSE_VARIANTE_NIVEL.Where(e => e.ID_PRD_CLASSE_VARIANTE_NIVEL == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE_NIVEL> GetPRD_CLASSE_VARIANTE_NIVEL()
		{
			return Context.PRD_CLASSE_VARIANTE_NIVEL.AsQueryable();
		}

		/// <summary>
		/// Navigates from a level to its PRD_CLASSE_VARIANTE.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE> GetPRD_CLASSE_VARIANTE_NIVEL__PRD_CLASSE_VARIANTE(int key, string navigation)
		{
			var item = Context.PRD_CLASSE_VARIANTE_NIVEL.Include(navigation).FirstOrDefault(e => e.ID_PRD_CLASSE_VARIANTE_NIVEL == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is PRD_CLASSE_VARIANTE)
					return new PRD_CLASSE_VARIANTE[] {(PRD_CLASSE_VARIANTE) result}.AsQueryable();
				else
					return ((IEnumerable<PRD_CLASSE_VARIANTE>) result ?? Enumerable.Empty<PRD_CLASSE_VARIANTE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigates from a level to TCS_ATRIBUTO_DEFINICAO, with the same null-versus-empty
		/// results as the other navigation getters.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_CLASSE_VARIANTE_NIVEL__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
		{
			var item = Context.PRD_CLASSE_VARIANTE_NIVEL.Include(navigation).FirstOrDefault(e => e.ID_PRD_CLASSE_VARIANTE_NIVEL == key);
			if (item != null)
			{
				var result = item.GetPropertyValue(navigation);
				if (result is TCS_ATRIBUTO_DEFINICAO)
					return new TCS_ATRIBUTO_DEFINICAO[] {(TCS_ATRIBUTO_DEFINICAO) result}.AsQueryable();
				else
					return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>) result ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
			}
			// No level row had ID_PRD_CLASSE_VARIANTE_NIVEL equal to key, so there is no parent to
			// navigate from.
			return null;
		}

		#endregion

	}
}
