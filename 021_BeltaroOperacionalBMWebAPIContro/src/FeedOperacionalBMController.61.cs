/*
 * Serves entity sets and their related records over OData, with every action reading through the
 * shared Context. The key and collection actions return deferred queries over a single entity set.
 * The navigation actions do more work: each loads one parent by key with the requested navigation
 * included, reads that navigation by name, and reshapes it into an IQueryable of the target type.
 * Every action carries FeedOperacionalBMControllerAuthorize. The navigation string must name a
 * property of the parent that holds the target type or a collection of it, because the same string
 * drives both Include and GetPropertyValue.
 */
using Beltaro.Tools;
using System.Linq;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		#region Relacionadas às tabelas
		/// <summary>
		/// Resolves a navigation of one MVD_LOG_INTEGRACAO_FISCAL record. Its key is a long rather
		/// than the int used by most entities here, and it is compared with the parent's
		/// ID_LOG_INTEGRACAO_FISCAL.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_INTEGRACAO_FISCAL> GetMVD_LOG_INTEGRACAO_FISCAL__MVD_INTEGRACAO_FISCAL([FromODataUri] long key, string navigation)
		{
			// Include loads the named navigation in the same query as the parent, and
			// FirstOrDefault runs that query at once. The related data is therefore in memory
			// before it is read by name below; for key 7, only the first row with ID 7 is taken.
			var relatedRecord = Context.MVD_LOG_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_LOG_INTEGRACAO_FISCAL == key);
			// If no parent has that key, the code falls through to the null return instead of
			// building an empty sequence.
			if (relatedRecord != null)
			{
				// Passing the same name that was given to Include reads back the property that was
				// just loaded.
				var relation = relatedRecord.GetPropertyValue(navigation);
				// A reference navigation yields a single entity, which is wrapped in a one-element
				// array so both shapes leave as IQueryable. Any other value is treated as a
				// collection of the same type; a null value gives an empty sequence.
				if (relation is MVD_INTEGRACAO_FISCAL)
					return new[] {relation as MVD_INTEGRACAO_FISCAL}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_INTEGRACAO_FISCAL>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_INTEGRACAO_FISCAL>).AsQueryable();
			}
			// Null here means the parent key matched no row, which differs from the empty sequence
			// returned for a parent whose navigation value is null.
			return null;
		}
		/// <summary>
		/// Keyed lookup over MVD_LOG_MANUTENCAO, comparing ID_LOG_MANUTENCAO with the int key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO> GetMVD_LOG_MANUTENCAO([FromODataUri] int key)
		{
			// The where clause is not run here. The result stays a query against Context and reads
			// rows only when enumerated, giving an empty result, never null, when no row has the
			// key.
			return (from e in Context.MVD_LOG_MANUTENCAO where e.ID_LOG_MANUTENCAO == key select e).AsQueryable();
		}
		/// <summary>
		/// Unfiltered set. AsQueryable on an IQueryable returns the same query, so all rows are
		/// read only when the result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO> GetMVD_LOG_MANUTENCAO()
		{
			return Context.MVD_LOG_MANUTENCAO.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_LOG_MANUTENCAO__MVD_DOCUMENTO_TIPO([FromODataUri] int key, string navigation)
		{
			// This follows the same shape as the other navigation actions: the parent is fetched
			// with the named navigation included, and the result is built in memory from it. Any
			// query operators applied later to the returned sequence therefore run over objects,
			// not in the database.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				// A single MVD_DOCUMENTO_TIPO becomes a one-element sequence; any other non-null
				// value goes through the collection branch.
				if (relation is MVD_DOCUMENTO_TIPO)
					return new[] {relation as MVD_DOCUMENTO_TIPO}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_DOCUMENTO_TIPO>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_DOCUMENTO_TIPO>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_OCORRENCIA> GetMVD_LOG_MANUTENCAO__MVD_OCORRENCIA([FromODataUri] int key, string navigation)
		{
			// The source set and key test match the other MVD_LOG_MANUTENCAO navigation actions;
			// only the target type MVD_OCORRENCIA decides which branch a value takes.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_OCORRENCIA)
					return new[] {relation as MVD_OCORRENCIA}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_OCORRENCIA>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_OCORRENCIA>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_LOG_MANUTENCAO__MVD_DOCUMENTO_STATUS([FromODataUri] int key, string navigation)
		{
			// Same parent fetch, with MVD_DOCUMENTO_STATUS as the target type checked against the
			// loaded navigation.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_DOCUMENTO_STATUS)
					return new[] {relation as MVD_DOCUMENTO_STATUS}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_DOCUMENTO_STATUS>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_DOCUMENTO_STATUS>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO_ITEM> GetMVD_LOG_MANUTENCAO__MVD_LOG_MANUTENCAO_ITEM([FromODataUri] int key, string navigation)
		{
			// When the navigation is a collection of MVD_LOG_MANUTENCAO_ITEM, the is test fails
			// and the loaded collection itself becomes the sequence; for example, three items give
			// three elements.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_LOG_MANUTENCAO_ITEM)
					return new[] {relation as MVD_LOG_MANUTENCAO_ITEM}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_LOG_MANUTENCAO_ITEM>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_LOG_MANUTENCAO_ITEM>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO_ITEM> GetMVD_LOG_MANUTENCAO_ITEM([FromODataUri] int key)
		{
			// Item lookup by ID_LOG_MANUTENCAO_ITEM. Like the parent-table lookups, it stays a
			// deferred query.
			return (from e in Context.MVD_LOG_MANUTENCAO_ITEM where e.ID_LOG_MANUTENCAO_ITEM == key select e).AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO_ITEM> GetMVD_LOG_MANUTENCAO_ITEM()
		{
			// The whole MVD_LOG_MANUTENCAO_ITEM set, unfiltered and deferred until enumerated.
			return Context.MVD_LOG_MANUTENCAO_ITEM.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO> GetMVD_LOG_MANUTENCAO_ITEM__MVD_LOG_MANUTENCAO([FromODataUri] int key, string navigation)
		{
			// The navigation here points from an item back to MVD_LOG_MANUTENCAO, so a single
			// parent comes back wrapped as one element.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO_ITEM == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_LOG_MANUTENCAO)
					return new[] {relation as MVD_LOG_MANUTENCAO}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_LOG_MANUTENCAO>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_LOG_MANUTENCAO>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_OCORRENCIA> GetMVD_LOG_MANUTENCAO_ITEM__MVD_OCORRENCIA([FromODataUri] int key, string navigation)
		{
			// Item fetched by ID_LOG_MANUTENCAO_ITEM with the named navigation loaded; the target
			// type here is MVD_OCORRENCIA.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO_ITEM == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_OCORRENCIA)
					return new[] {relation as MVD_OCORRENCIA}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_OCORRENCIA>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_OCORRENCIA>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_USUARIO> GetMVD_LOG_MANUTENCAO_ITEM__TCS_USUARIO([FromODataUri] int key, string navigation)
		{
			// Uses the same item lookup with TCS_USUARIO as the target. A null user reference
			// yields an empty sequence rather than null, because the item itself was found.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO_ITEM == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is TCS_USUARIO)
					return new[] {relation as TCS_USUARIO}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<TCS_USUARIO>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<TCS_USUARIO>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_LOG_MANUTENCAO_ITEM__MVD_DOCUMENTO_STATUS([FromODataUri] int key, string navigation)
		{
			// Same item lookup, with MVD_DOCUMENTO_STATUS as the target type.
			var relatedRecord = Context.MVD_LOG_MANUTENCAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_LOG_MANUTENCAO_ITEM == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_DOCUMENTO_STATUS)
					return new[] {relation as MVD_DOCUMENTO_STATUS}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_DOCUMENTO_STATUS>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_DOCUMENTO_STATUS>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_OCORRENCIA> GetMVD_OCORRENCIA([FromODataUri] int key)
		{
			// Keyed lookup over MVD_OCORRENCIA by ID_OCORRENCIA. It returns zero or more matching
			// rows as a deferred query.
			return (from e in Context.MVD_OCORRENCIA where e.ID_OCORRENCIA == key select e).AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_OCORRENCIA> GetMVD_OCORRENCIA()
		{
			// The full MVD_OCORRENCIA set, returned as an unexecuted query.
			return Context.MVD_OCORRENCIA.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_OCORRENCIA__MVD_DOCUMENTO_TIPO([FromODataUri] int key, string navigation)
		{
			// Occurrence fetched by ID_OCORRENCIA with the named navigation included, then
			// reshaped as MVD_DOCUMENTO_TIPO.
			var relatedRecord = Context.MVD_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_OCORRENCIA == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_DOCUMENTO_TIPO)
					return new[] {relation as MVD_DOCUMENTO_TIPO}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_DOCUMENTO_TIPO>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_DOCUMENTO_TIPO>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_OCORRENCIA> GetMVD_OCORRENCIA__MVD_OCORRENCIA([FromODataUri] int key, string navigation)
		{
			// Source and target are both MVD_OCORRENCIA, so only the navigation name decides which
			// related occurrence or occurrences are read. A single related occurrence passes the
			// is test and is wrapped in a one-element array.
			var relatedRecord = Context.MVD_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_OCORRENCIA == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_OCORRENCIA)
					return new[] {relation as MVD_OCORRENCIA}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_OCORRENCIA>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_OCORRENCIA>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO_ITEM> GetMVD_OCORRENCIA__MVD_LOG_MANUTENCAO_ITEM([FromODataUri] int key, string navigation)
		{
			// A collection navigation of MVD_LOG_MANUTENCAO_ITEM from an occurrence goes through
			// the IEnumerable branch, not the single-entity wrap.
			var relatedRecord = Context.MVD_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_OCORRENCIA == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_LOG_MANUTENCAO_ITEM)
					return new[] {relation as MVD_LOG_MANUTENCAO_ITEM}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_LOG_MANUTENCAO_ITEM>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_LOG_MANUTENCAO_ITEM>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_LOG_MANUTENCAO> GetMVD_OCORRENCIA__MVD_LOG_MANUTENCAO([FromODataUri] int key, string navigation)
		{
			// Same occurrence fetch, with MVD_LOG_MANUTENCAO as the target type.
			var relatedRecord = Context.MVD_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_OCORRENCIA == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is MVD_LOG_MANUTENCAO)
					return new[] {relation as MVD_LOG_MANUTENCAO}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<MVD_LOG_MANUTENCAO>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<MVD_LOG_MANUTENCAO>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_PONTEIRO_CONTROLE> GetMVD_PONTEIRO_CONTROLE([FromODataUri] long key)
		{
			// MVD_PONTEIRO_CONTROLE is keyed by a long, which matches the action signature; the
			// lookup remains deferred.
			return (from e in Context.MVD_PONTEIRO_CONTROLE where e.ID_PONTEIRO_CONTROLE == key select e).AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_PONTEIRO_CONTROLE> GetMVD_PONTEIRO_CONTROLE()
		{
			// The full MVD_PONTEIRO_CONTROLE set, read only when enumerated.
			return Context.MVD_PONTEIRO_CONTROLE.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO([FromODataUri] int key)
		{
			// Keyed lookup over PRD_ARTIGO by ID_ARTIGO, left as a deferred query.
			return (from e in Context.PRD_ARTIGO where e.ID_ARTIGO == key select e).AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO()
		{
			// The full PRD_ARTIGO set, unfiltered.
			return Context.PRD_ARTIGO.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_STATUS> GetPRD_ARTIGO__PRD_STATUS([FromODataUri] int key, string navigation)
		{
			// The PRD_ARTIGO navigation actions all fetch the article by ID_ARTIGO and differ only
			// in the target type they check; here that type is PRD_STATUS.
			var relatedRecord = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is PRD_STATUS)
					return new[] {relation as PRD_STATUS}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<PRD_STATUS>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<PRD_STATUS>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE> GetPRD_ARTIGO__PRD_CLASSE([FromODataUri] int key, string navigation)
		{
			// Article navigation read as PRD_CLASSE; a null reference yields an empty sequence.
			var relatedRecord = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is PRD_CLASSE)
					return new[] {relation as PRD_CLASSE}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<PRD_CLASSE>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<PRD_CLASSE>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_CLASSE_VARIANTE> GetPRD_ARTIGO__PRD_CLASSE_VARIANTE([FromODataUri] int key, string navigation)
		{
			// Article navigation read as PRD_CLASSE_VARIANTE, wrapped when single and passed
			// through when it is a collection.
			var relatedRecord = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is PRD_CLASSE_VARIANTE)
					return new[] {relation as PRD_CLASSE_VARIANTE}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<PRD_CLASSE_VARIANTE>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<PRD_CLASSE_VARIANTE>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_MARCA_FABRICANTE> GetPRD_ARTIGO__PRD_MARCA_FABRICANTE([FromODataUri] int key, string navigation)
		{
			// Article navigation read as PRD_MARCA_FABRICANTE, following the same three-way
			// outcome: one element, the collection, or empty.
			var relatedRecord = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is PRD_MARCA_FABRICANTE)
					return new[] {relation as PRD_MARCA_FABRICANTE}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<PRD_MARCA_FABRICANTE>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<PRD_MARCA_FABRICANTE>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_MERCADOLOGICO> GetPRD_ARTIGO__PRD_MERCADOLOGICO([FromODataUri] int key, string navigation)
		{
			// Article navigation read as PRD_MERCADOLOGICO; an unknown article key leads to the
			// null return below.
			var relatedRecord = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is PRD_MERCADOLOGICO)
					return new[] {relation as PRD_MERCADOLOGICO}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<PRD_MERCADOLOGICO>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<PRD_MERCADOLOGICO>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_UNIDADE_MEDIDA> GetPRD_ARTIGO__TBC_UNIDADE_MEDIDA([FromODataUri] int key, string navigation)
		{
			// Article navigation read as TBC_UNIDADE_MEDIDA, using the same Include and
			// GetPropertyValue name pairing.
			var relatedRecord = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is TBC_UNIDADE_MEDIDA)
					return new[] {relation as TBC_UNIDADE_MEDIDA}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<TBC_UNIDADE_MEDIDA>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<TBC_UNIDADE_MEDIDA>).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO> GetPRD_ARTIGO__TBC_GRUPO_ECONOMICO([FromODataUri] int key, string navigation)
		{
			// Article navigation read as TBC_GRUPO_ECONOMICO. As in every navigation action, the
			// query runs once here through FirstOrDefault.
			var relatedRecord = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
			if (relatedRecord != null)
			{
				var relation = relatedRecord.GetPropertyValue(navigation);
				if (relation is TBC_GRUPO_ECONOMICO)
					return new[] {relation as TBC_GRUPO_ECONOMICO}.AsQueryable();
				else
					return relation == null ? Enumerable.Empty<TBC_GRUPO_ECONOMICO>().AsQueryable() : (relation as System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>).AsQueryable();
			}
			// Reached only when no PRD_ARTIGO has the given ID_ARTIGO.
			return null;
		}
		#endregion
	}
}
