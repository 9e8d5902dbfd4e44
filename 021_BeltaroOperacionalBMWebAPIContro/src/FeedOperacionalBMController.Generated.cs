/*
 * Serves read-only OData GET endpoints over entity sets reached through Context, and every method
 * carries the FeedOperacionalBMControllerAuthorize attribute. Three entity sets get a pair of
 * methods: one returns the whole set and one filters it by its integer key, and both return
 * deferred queries. The navigation methods take a parent key and a navigation name. They load that
 * one parent with the named navigation included, read the navigation's value through
 * GetPropertyValue and return it as a queryable: one element for a single reference, the items for
 * a collection, or an empty sequence for a null link. When no parent matches the key, they return
 * null instead of an empty sequence.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : System.Web.Http.OData.ODataController
    {
		#region PRD_TABELA_PRECO_GRUPO
		/// <summary>
		/// Finds the PRD_TABELA_PRECO_LOJA row whose ID_PRD_TABELA_PRECO_LOJA equals key and
		/// returns what its navigation holds, typed as PRD_TABELA_PRECO_GRUPO. The navigation
		/// string is used both as the Include path and as the property name, so it must name a
		/// property of the parent that holds this type or a collection of it.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_TABELA_PRECO_GRUPO> GetPRD_TABELA_PRECO_LOJA__PRD_TABELA_PRECO_GRUPO(int key, string navigation)
        {
            // Include comes before FirstOrDefault so the named navigation is fetched in the same
            // query as the parent. FirstOrDefault runs the query at once, so the parent is already
            // in memory when the property is read.
            var result = Context.PRD_TABELA_PRECO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PRD_TABELA_PRECO_LOJA == key);
            if (result != null)
            {
				// The value read here is the one that Include asked to load, because both calls
				// use the same navigation string.
				var property = result.GetPropertyValue(navigation);
                // A single reference of the expected type is wrapped in a one-element array. This
                // gives callers the same IQueryable shape whether the navigation is a reference or
                // a collection.
                if (property is Beltaro.Operacional.BM.PRD_TABELA_PRECO_GRUPO)
                {
                    return new[] { (Beltaro.Operacional.BM.PRD_TABELA_PRECO_GRUPO)property }.AsQueryable();
                }

                // Anything that is not a single PRD_TABELA_PRECO_GRUPO is treated as a collection
                // of them. A property of any other type makes this cast throw
                // InvalidCastException. A null reference link gives an empty sequence.
                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRD_TABELA_PRECO_GRUPO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_TABELA_PRECO_GRUPO>()).AsQueryable();
            }
            // A missing parent yields null, not an empty queryable. The caller can then tell an
            // unknown key apart from a parent whose navigation is empty.
            return null;
        }

		#endregion
		
		#region LJV_LOJA
		/// <summary>
		/// Same lookup on ID_PRD_TABELA_PRECO_LOJA, but the element type is LJV_LOJA. For example,
		/// key 5 with a loaded LJV_LOJA reference yields a sequence of one, and key 5 with that
		/// link null yields an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetPRD_TABELA_PRECO_LOJA__LJV_LOJA(int key, string navigation)
        {
            // If no row has this key, FirstOrDefault gives null and the method falls through to
            // return null.
            var result = Context.PRD_TABELA_PRECO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PRD_TABELA_PRECO_LOJA == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.LJV_LOJA)
                {
                    return new[] { (Beltaro.Operacional.BM.LJV_LOJA)property }.AsQueryable();
                }

                // The returned queryable wraps an in-memory array or collection. Any LINQ
                // operators the caller applies afterwards run over those objects and are not
                // translated into a database query.
                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_LOJA>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRD_TIPO_PRECO_OPERACAO_FINALIDADE
		/// <summary>
		/// Filters PRD_TIPO_PRECO_OPERACAO_FINALIDADE on ID_TIPO_PRECO_OPERACAO_FINALIDADE without
		/// running the query. An unknown key therefore gives an empty sequence rather than null,
		/// unlike the navigation methods.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_TIPO_PRECO_OPERACAO_FINALIDADE> GetPRD_TIPO_PRECO_OPERACAO_FINALIDADE(int key)
        {
            // AsQueryable on a query that is already an IQueryable keeps it deferred, so nothing
            // is read until the result is enumerated.
            return Context.PRD_TIPO_PRECO_OPERACAO_FINALIDADE.Where(e => e.ID_TIPO_PRECO_OPERACAO_FINALIDADE == key).AsQueryable();
        }

		/// <summary>
		/// Returns the entire PRD_TIPO_PRECO_OPERACAO_FINALIDADE set as a deferred query. No
		/// filter, paging or limit is applied here.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_TIPO_PRECO_OPERACAO_FINALIDADE> GetPRD_TIPO_PRECO_OPERACAO_FINALIDADE()
        {
            return Context.PRD_TIPO_PRECO_OPERACAO_FINALIDADE.AsQueryable();
        }

		#endregion
		
		#region LCF_OPERACAO_FINALIDADE
		/// <summary>
		/// Loads a PRD_TIPO_PRECO_OPERACAO_FINALIDADE by ID_TIPO_PRECO_OPERACAO_FINALIDADE and
		/// returns its navigation typed as LCF_OPERACAO_FINALIDADE. A key with no row returns null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE> GetPRD_TIPO_PRECO_OPERACAO_FINALIDADE__LCF_OPERACAO_FINALIDADE(int key, string navigation)
        {
            var result = Context.PRD_TIPO_PRECO_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_TIPO_PRECO_OPERACAO_FINALIDADE == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                // The is check fails both for a null value and for a collection, and both cases go
                // on to the cast on the return line.
                if (property is Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE)
                {
                    return new[] { (Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE)property }.AsQueryable();
                }

                // With a null link the cast of null succeeds and the ?? operator substitutes
                // Enumerable.Empty, so the result is an empty sequence, not null.
                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_OPERACAO_FINALIDADE>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO
		/// <summary>
		/// Key filter over PRM_PROMOCAO on ID_PROMOCAO. For example, key 12 gives a query that
		/// yields every PRM_PROMOCAO row whose ID_PROMOCAO is 12, or none.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO> GetPRM_PROMOCAO(int key)
        {
            return Context.PRM_PROMOCAO.Where(e => e.ID_PROMOCAO == key).AsQueryable();
        }

		/// <summary>
		/// Unfiltered PRM_PROMOCAO set, returned as a deferred query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO> GetPRM_PROMOCAO()
        {
            return Context.PRM_PROMOCAO.AsQueryable();
        }

		#endregion
		
		#region PRM_PROMOCAO_GRUPO
		/// <summary>
		/// First of the navigation methods rooted at PRM_PROMOCAO. Each of them finds the parent by
		/// ID_PROMOCAO and differs only in the element type it accepts, here PRM_PROMOCAO_GRUPO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_GRUPO> GetPRM_PROMOCAO__PRM_PROMOCAO_GRUPO(int key, string navigation)
        {
            // Each call runs its own query for the parent, and this method keeps nothing between
            // calls.
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_GRUPO)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_GRUPO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_GRUPO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_GRUPO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region TBC_BANDEIRA_REDE
		/// <summary>
		/// TBC_BANDEIRA_REDE variant. The element type fixed by the method, not the navigation
		/// string, decides which type check and cast are tried, so the string must name a property
		/// matching this method.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetPRM_PROMOCAO__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                // A loaded single TBC_BANDEIRA_REDE passes this check and becomes a one-element
                // result.
                if (property is Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)
                {
                    return new[] { (Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region CRM_CAMPANHA_ACAO
		/// <summary>
		/// CRM_CAMPANHA_ACAO variant. For example, a parent whose navigation holds three
		/// CRM_CAMPANHA_ACAO items fails the single-reference check, and the cast returns those
		/// three items.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO> GetPRM_PROMOCAO__CRM_CAMPANHA_ACAO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                // A collection value is never a single CRM_CAMPANHA_ACAO, so this branch only
                // fires for a reference navigation.
                if (property is Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO)
                {
                    return new[] { (Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region CRM_CARGA_LOJA_VENDA_PROMOCAO
		/// <summary>
		/// CRM_CARGA_LOJA_VENDA_PROMOCAO variant. It uses the same parent lookup by ID_PROMOCAO,
		/// with Include before FirstOrDefault.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA_PROMOCAO> GetPRM_PROMOCAO__CRM_CARGA_LOJA_VENDA_PROMOCAO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA_PROMOCAO)
                {
                    return new[] { (Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA_PROMOCAO)property }.AsQueryable();
                }

                // An empty loaded collection is returned as an empty sequence by the cast itself.
                // The ?? fallback applies only when the value is null.
                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA_PROMOCAO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA_PROMOCAO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region LJV_ATENDIMENTO_ACAO_PROMOCAO
		/// <summary>
		/// LJV_ATENDIMENTO_ACAO_PROMOCAO variant. The null-parent, single, collection and null-link
		/// outcomes match the other navigation methods.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ACAO_PROMOCAO> GetPRM_PROMOCAO__LJV_ATENDIMENTO_ACAO_PROMOCAO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.LJV_ATENDIMENTO_ACAO_PROMOCAO)
                {
                    return new[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO_ACAO_PROMOCAO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ACAO_PROMOCAO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ACAO_PROMOCAO>()).AsQueryable();
            }
            // Null here means the key matched no PRM_PROMOCAO row.
            return null;
        }

		#endregion
		
		#region LJV_ATENDIMENTO_DESCONTO
		/// <summary>
		/// LJV_ATENDIMENTO_DESCONTO variant. Only the element type in the check and the cast
		/// changes.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO> GetPRM_PROMOCAO__LJV_ATENDIMENTO_DESCONTO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO)
                {
                    return new[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region LJV_COMISSAO_REGRA_PROMOCAO
		/// <summary>
		/// LJV_COMISSAO_REGRA_PROMOCAO variant. The parent is materialized before the property is
		/// read, so the related items come from the loaded object graph.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA_PROMOCAO> GetPRM_PROMOCAO__LJV_COMISSAO_REGRA_PROMOCAO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.LJV_COMISSAO_REGRA_PROMOCAO)
                {
                    return new[] { (Beltaro.Operacional.BM.LJV_COMISSAO_REGRA_PROMOCAO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA_PROMOCAO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA_PROMOCAO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRD_REMARCACAO
		/// <summary>
		/// PRD_REMARCACAO variant of the PRM_PROMOCAO navigation lookup.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_REMARCACAO> GetPRM_PROMOCAO__PRD_REMARCACAO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRD_REMARCACAO)
                {
                    return new[] { (Beltaro.Operacional.BM.PRD_REMARCACAO)property }.AsQueryable();
                }

                // A collection of PRD_REMARCACAO items is returned without copying or filtering,
                // wrapped by AsQueryable.
                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRD_REMARCACAO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_REMARCACAO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_FILTRO_LOJA
		/// <summary>
		/// PRM_PROMOCAO_FILTRO_LOJA variant. If key 3 has no parent row, the result is null. If the
		/// parent exists but has no related items, the result is an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA> GetPRM_PROMOCAO__PRM_PROMOCAO_FILTRO_LOJA(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
		/// <summary>
		/// PRM_PROMOCAO_FILTRO_OPERACAO_VENDA variant, following the same parent lookup and
		/// conversion steps.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> GetPRM_PROMOCAO__PRM_PROMOCAO_FILTRO_OPERACAO_VENDA(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_FILTRO_PRODUTO
		/// <summary>
		/// PRM_PROMOCAO_FILTRO_PRODUTO variant, following the same parent lookup and conversion
		/// steps.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_PRODUTO> GetPRM_PROMOCAO__PRM_PROMOCAO_FILTRO_PRODUTO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_PRODUTO)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_PRODUTO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_PRODUTO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_PRODUTO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_FILTRO_TIPO_PGTO
		/// <summary>
		/// PRM_PROMOCAO_FILTRO_TIPO_PGTO variant. The navigation name is not checked against a list
		/// here; only the type test and the cast constrain what it may point at.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO> GetPRM_PROMOCAO__PRM_PROMOCAO_FILTRO_TIPO_PGTO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_HIERARQUIA
		/// <summary>
		/// PRM_PROMOCAO_HIERARQUIA variant, following the same parent lookup and conversion steps.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_HIERARQUIA> GetPRM_PROMOCAO__PRM_PROMOCAO_HIERARQUIA(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_HIERARQUIA)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_HIERARQUIA)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_HIERARQUIA>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_HIERARQUIA>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_HORARIO
		/// <summary>
		/// PRM_PROMOCAO_HORARIO variant, following the same parent lookup and conversion steps.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO> GetPRM_PROMOCAO__PRM_PROMOCAO_HORARIO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_TAG
		/// <summary>
		/// PRM_PROMOCAO_TAG variant, following the same parent lookup and conversion steps.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_TAG> GetPRM_PROMOCAO__PRM_PROMOCAO_TAG(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_TAG)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_TAG)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_TAG>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_TAG>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_TIPO_OFERTA
		/// <summary>
		/// PRM_PROMOCAO_TIPO_OFERTA variant and the last navigation method rooted at PRM_PROMOCAO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO__PRM_PROMOCAO_TIPO_OFERTA(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRM_PROMOCAO_TIPO_OFERTA)
                {
                    return new[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_TIPO_OFERTA)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_TIPO_OFERTA>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_TIPO_OFERTA>()).AsQueryable();
            }
            return null;
        }

		#endregion
		
		#region PRM_PROMOCAO_ARTIGO_BRINDE
		/// <summary>
		/// Key filter over PRM_PROMOCAO_ARTIGO_BRINDE on ID_PROMOCAO_ARTIGO_BRINDE. It returns an
		/// empty sequence, not null, for an unknown key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_ARTIGO_BRINDE> GetPRM_PROMOCAO_ARTIGO_BRINDE(int key)
        {
            return Context.PRM_PROMOCAO_ARTIGO_BRINDE.Where(e => e.ID_PROMOCAO_ARTIGO_BRINDE == key).AsQueryable();
        }

		/// <summary>
		/// Unfiltered PRM_PROMOCAO_ARTIGO_BRINDE set, returned as a deferred query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_ARTIGO_BRINDE> GetPRM_PROMOCAO_ARTIGO_BRINDE()
        {
            return Context.PRM_PROMOCAO_ARTIGO_BRINDE.AsQueryable();
        }

		#endregion
		
		#region PRD_ARTIGO
		/// <summary>
		/// Loads a PRM_PROMOCAO_ARTIGO_BRINDE by ID_PROMOCAO_ARTIGO_BRINDE and returns its
		/// navigation typed as PRD_ARTIGO. This mirrors the key method for that set, but this
		/// lookup runs immediately instead of being deferred.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO> GetPRM_PROMOCAO_ARTIGO_BRINDE__PRD_ARTIGO(int key, string navigation)
        {
            var result = Context.PRM_PROMOCAO_ARTIGO_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_ARTIGO_BRINDE == key);
            if (result != null)
            {
				var property = result.GetPropertyValue(navigation);
                if (property is Beltaro.Operacional.BM.PRD_ARTIGO)
                {
                    return new[] { (Beltaro.Operacional.BM.PRD_ARTIGO)property }.AsQueryable();
                }

                return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRD_ARTIGO>)property ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_ARTIGO>()).AsQueryable();
            }
            // Null here means no PRM_PROMOCAO_ARTIGO_BRINDE row has this key.
            return null;
        }

		#endregion
		
	}
}
