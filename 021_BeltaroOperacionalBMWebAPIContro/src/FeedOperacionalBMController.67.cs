using System.Collections.Generic;
using System.Linq; 
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers {
	/// <summary>
	/// Represents the methods to access OData feeds.
	/// </summary>
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_TABELA_PRECO> GetPRD_REMARCACAO__PRD_TABELA_PRECO([FromODataUri] int key, string navigation)
		{
			// Include loads the property named by navigation in the same query as the parent row,
			// so the read below finds it already filled in. The navigation string must name a
			// property of PRD_REMARCACAO. FirstOrDefault runs the query at once and keeps at most
			// one row, since ID_REMARCACAO is compared to the single key.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			// When no markdown has this key, the method returns null instead of an empty sequence.
			if (data != null)
			{
				// GetPropertyValue reads the property by its name. The value is either one related
				// entity or a collection of them, depending on which navigation was requested.
				var value = data.GetPropertyValue(navigation);
			
				// A reference navigation gives a single PRD_TABELA_PRECO. Putting it in a
				// one-element array lets a reference and a collection share the same IQueryable
				// return type. For example, one price table comes back as a sequence of length 1.
				if(value is Beltaro.Operacional.BM.PRD_TABELA_PRECO) return new[] { (Beltaro.Operacional.BM.PRD_TABELA_PRECO)value }.AsQueryable();

				// A collection navigation is cast to its element type. AsQueryable here wraps
				// objects that are already in memory, so any further OData query options run in
				// memory and not in the database. An empty collection gives an empty result.
				return ((IEnumerable<Beltaro.Operacional.BM.PRD_TABELA_PRECO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_TABELA_PRECO>()).AsQueryable();
			}
			
			// Reached only when the key matched no PRD_REMARCACAO row.
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetPRD_REMARCACAO__LJV_LOJA([FromODataUri] int key, string navigation)
		{
			// Same pattern as the price table lookup, with LJV_LOJA as the target. The navigation
			// must name a store property or a store collection of PRD_REMARCACAO.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				// A single store is wrapped so one store and many stores share the same return
				// shape.
				if(value is Beltaro.Operacional.BM.LJV_LOJA) return new[] { (Beltaro.Operacional.BM.LJV_LOJA)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.LJV_LOJA>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOJA>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO> GetPRD_REMARCACAO__PRM_PROMOCAO([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting PRM_PROMOCAO through the named navigation.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.PRM_PROMOCAO) return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.GEO_MUNICIPIO> GetPRD_REMARCACAO__GEO_MUNICIPIO([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting GEO_MUNICIPIO. The cast below assumes the named property
			// holds that type or a collection of it.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.GEO_MUNICIPIO) return new[] { (Beltaro.Operacional.BM.GEO_MUNICIPIO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.GEO_MUNICIPIO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.GEO_MUNICIPIO>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.GEO_PAIS> GetPRD_REMARCACAO__GEO_PAIS([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting GEO_PAIS.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.GEO_PAIS) return new[] { (Beltaro.Operacional.BM.GEO_PAIS)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.GEO_PAIS>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.GEO_PAIS>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.GEO_REGIAO> GetPRD_REMARCACAO__GEO_REGIAO([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting GEO_REGIAO.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.GEO_REGIAO) return new[] { (Beltaro.Operacional.BM.GEO_REGIAO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.GEO_REGIAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.GEO_REGIAO>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.GEO_UNIDADE_FEDERACAO> GetPRD_REMARCACAO__GEO_UNIDADE_FEDERACAO([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting GEO_UNIDADE_FEDERACAO.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.GEO_UNIDADE_FEDERACAO) return new[] { (Beltaro.Operacional.BM.GEO_UNIDADE_FEDERACAO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.GEO_UNIDADE_FEDERACAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.GEO_UNIDADE_FEDERACAO>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LJV_CANAL_VENDA> GetPRD_REMARCACAO__LJV_CANAL_VENDA([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting LJV_CANAL_VENDA.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.LJV_CANAL_VENDA) return new[] { (Beltaro.Operacional.BM.LJV_CANAL_VENDA)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.LJV_CANAL_VENDA>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CANAL_VENDA>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.TBC_REGIAO_COMERCIAL> GetPRD_REMARCACAO__TBC_REGIAO_COMERCIAL([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting TBC_REGIAO_COMERCIAL.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.TBC_REGIAO_COMERCIAL) return new[] { (Beltaro.Operacional.BM.TBC_REGIAO_COMERCIAL)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.TBC_REGIAO_COMERCIAL>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_REGIAO_COMERCIAL>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO> GetPRD_REMARCACAO__LCF_REGIME_TRIBUTARIO([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting LCF_REGIME_TRIBUTARIO.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO) return new[] { (Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.TBC_FILIAL> GetPRD_REMARCACAO__TBC_FILIAL([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting TBC_FILIAL.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.TBC_FILIAL) return new[] { (Beltaro.Operacional.BM.TBC_FILIAL)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.TBC_FILIAL>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_FILIAL>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL> GetPRD_REMARCACAO__PRD_REMARCACAO_FILIAL([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting PRD_REMARCACAO_FILIAL. These are the branch rows that point
			// back to this markdown.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL) return new[] { (Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_STG> GetPRD_REMARCACAO__PRD_REMARCACAO_STG([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting the staged markdowns in PRD_REMARCACAO_STG.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.PRD_REMARCACAO_STG) return new[] { (Beltaro.Operacional.BM.PRD_REMARCACAO_STG)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_REMARCACAO_STG>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_REMARCACAO_STG>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_SKU_PRECO_STK> GetPRD_REMARCACAO__PRD_SKU_PRECO_STK([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting PRD_SKU_PRECO_STK.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.PRD_SKU_PRECO_STK) return new[] { (Beltaro.Operacional.BM.PRD_SKU_PRECO_STK)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_SKU_PRECO_STK>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_PRECO_STK>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_SKU_REMARCACAO> GetPRD_REMARCACAO__PRD_SKU_REMARCACAO([FromODataUri] int key, string navigation)
		{
			// Same pattern, targeting PRD_SKU_REMARCACAO.
			var data = Context.PRD_REMARCACAO.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.PRD_SKU_REMARCACAO) return new[] { (Beltaro.Operacional.BM.PRD_SKU_REMARCACAO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_SKU_REMARCACAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_REMARCACAO>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets an entity from the List_OD_GetPRD_REMARCACAO_FILIAL by its key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL> GetPRD_REMARCACAO_FILIAL([FromODataUri] int key)
		{
			// Where is used instead of FirstOrDefault so the result stays a deferred database
			// query. OData options such as $select or $expand can then be turned into SQL. The
			// sequence holds zero rows or one row for a given key.
			return Context.PRD_REMARCACAO_FILIAL.Where(e => e.ID_REMARCACAO_FILIAL == key);
		}
		
		/// <summary>
		/// Gets the List_OD_GetPRD_REMARCACAO_FILIAL.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_FILIAL> GetPRD_REMARCACAO_FILIAL()
		{
			// Returns the whole set without running it, so OData filtering and paging are done by
			// the database and not in memory.
			return Context.PRD_REMARCACAO_FILIAL;
		}

		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO_FILIAL entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO> GetPRD_REMARCACAO_FILIAL__PRD_REMARCACAO([FromODataUri] int key, string navigation)
		{
			// The lookup here is on the branch entity, keyed by ID_REMARCACAO_FILIAL and not by
			// the markdown id. The navigation must name a property of PRD_REMARCACAO_FILIAL.
			var data = Context.PRD_REMARCACAO_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO_FILIAL == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				// A branch row points to one markdown, so this branch is the usual path. The
				// collection cast below covers navigations that hold many.
				if(value is Beltaro.Operacional.BM.PRD_REMARCACAO) return new[] { (Beltaro.Operacional.BM.PRD_REMARCACAO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_REMARCACAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_REMARCACAO>()).AsQueryable();
			}
			
			// Reached only when no branch row has this key.
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO_FILIAL entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetPRD_REMARCACAO_FILIAL__LJV_LOJA([FromODataUri] int key, string navigation)
		{
			// Same pattern on the branch entity, targeting LJV_LOJA.
			var data = Context.PRD_REMARCACAO_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO_FILIAL == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.LJV_LOJA) return new[] { (Beltaro.Operacional.BM.LJV_LOJA)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.LJV_LOJA>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOJA>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO_FILIAL entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.TBC_FILIAL> GetPRD_REMARCACAO_FILIAL__TBC_FILIAL([FromODataUri] int key, string navigation)
		{
			// Same pattern on the branch entity, targeting TBC_FILIAL.
			var data = Context.PRD_REMARCACAO_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO_FILIAL == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.TBC_FILIAL) return new[] { (Beltaro.Operacional.BM.TBC_FILIAL)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.TBC_FILIAL>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_FILIAL>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets an entity from the List_OD_GetPRD_REMARCACAO_KIT_LOG by its key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_KIT_LOG> GetPRD_REMARCACAO_KIT_LOG([FromODataUri] int key)
		{
			// Filtered by ID_PRD_REMARCACAO_KIT_LOG and left deferred, so the kit log row is read
			// only when OData runs the query.
			return Context.PRD_REMARCACAO_KIT_LOG.Where(e => e.ID_PRD_REMARCACAO_KIT_LOG == key);
		}
		
		/// <summary>
		/// Gets the List_OD_GetPRD_REMARCACAO_KIT_LOG.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_KIT_LOG> GetPRD_REMARCACAO_KIT_LOG()
		{
			// The full kit log set is returned unexecuted, so the caller's query options decide
			// how many rows are read.
			return Context.PRD_REMARCACAO_KIT_LOG;
		}
		
		/// <summary>
		/// Gets an entity from the List_OD_GetPRD_REMARCACAO_STG by its key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_STG> GetPRD_REMARCACAO_STG([FromODataUri] int key)
		{
			// Keyed by ID_REMARCACAO_STG. The query stays deferred and yields zero or one staged
			// markdown.
			return Context.PRD_REMARCACAO_STG.Where(e => e.ID_REMARCACAO_STG == key);
		}
		
		/// <summary>
		/// Gets the List_OD_GetPRD_REMARCACAO_STG.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO_STG> GetPRD_REMARCACAO_STG()
		{
			// The whole staging set is returned unexecuted so OData options compose into the
			// database query.
			return Context.PRD_REMARCACAO_STG;
		}

		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO_STG entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO> GetPRD_REMARCACAO_STG__PRD_REMARCACAO([FromODataUri] int key, string navigation)
		{
			// The lookup is on the staged markdown by ID_REMARCACAO_STG. The navigation must name
			// a property of PRD_REMARCACAO_STG.
			var data = Context.PRD_REMARCACAO_STG.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO_STG == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				// A staged row that refers to one markdown comes back as a one-element sequence.
				if(value is Beltaro.Operacional.BM.PRD_REMARCACAO) return new[] { (Beltaro.Operacional.BM.PRD_REMARCACAO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_REMARCACAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_REMARCACAO>()).AsQueryable();
			}
			
			// Reached only when no staged markdown has this key.
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO_STG entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_TABELA_PRECO> GetPRD_REMARCACAO_STG__PRD_TABELA_PRECO([FromODataUri] int key, string navigation)
		{
			// Same pattern on the staged entity, targeting PRD_TABELA_PRECO.
			var data = Context.PRD_REMARCACAO_STG.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO_STG == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.PRD_TABELA_PRECO) return new[] { (Beltaro.Operacional.BM.PRD_TABELA_PRECO)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_TABELA_PRECO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_TABELA_PRECO>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO_STG entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetPRD_REMARCACAO_STG__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			// Same pattern on the staged entity, targeting TBC_BANDEIRA_REDE.
			var data = Context.PRD_REMARCACAO_STG.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO_STG == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.TBC_BANDEIRA_REDE) return new[] { (Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets the value of a navigation property of the PRD_REMARCACAO_STG entity with the given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_SKU_REMARCACAO_STG> GetPRD_REMARCACAO_STG__PRD_SKU_REMARCACAO_STG([FromODataUri] int key, string navigation)
		{
			// Same pattern on the staged entity, targeting PRD_SKU_REMARCACAO_STG. This is usually
			// a collection, so the cast below is the common path.
			var data = Context.PRD_REMARCACAO_STG.Include(navigation).FirstOrDefault(e => e.ID_REMARCACAO_STG == key);
			
			if (data != null)
			{
				var value = data.GetPropertyValue(navigation);
			
				if(value is Beltaro.Operacional.BM.PRD_SKU_REMARCACAO_STG) return new[] { (Beltaro.Operacional.BM.PRD_SKU_REMARCACAO_STG)value }.AsQueryable();

				return ((IEnumerable<Beltaro.Operacional.BM.PRD_SKU_REMARCACAO_STG>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_REMARCACAO_STG>()).AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets an entity from the List_OD_GetPRD_SKU_CEST by its key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_SKU_CEST> GetPRD_SKU_CEST([FromODataUri] long key)
		{
			// This key is a long, unlike the int keys used elsewhere in this controller, because
			// ID_SKU_CEST is compared directly with it. The result is zero or one tax code row,
			// still deferred.
			return Context.PRD_SKU_CEST.Where(e => e.ID_SKU_CEST == key);
		}
		
		/// <summary>
		/// Gets the List_OD_GetPRD_SKU_CEST.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_SKU_CEST> GetPRD_SKU_CEST()
		{
			// The full SKU tax code set is returned unexecuted, so filtering and paging run in the
			// database.
			return Context.PRD_SKU_CEST;
		}
	}
}
