/*
 * Exposes entity sets of the operational model as OData read endpoints, each gated by
 * FeedOperacionalBMControllerAuthorizeAttribute and reading through the shared Context. Methods
 * come in three shapes. A parameterless one returns the whole set. A keyed one filters that set by
 * its key column. A "Parent__Target" one loads a single parent by key, eagerly includes the path
 * named by navigation, and returns that property's contents. Set and keyed results stay deferred
 * database queries, while navigation results are materialised first and then wrapped, so later
 * query options run in memory over them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Controllers;
using Beltaro.DataService;
using Beltaro.Operacional.BM.WebAPI;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Navigation read from one PRD_CLASSE_VARIANTE_NIVEL to PRD_ARTIGO. The same navigation
		/// string feeds both Include and GetPropertyValue, so it has to name a property of the
		/// parent whose value is a PRD_ARTIGO or a collection of them. A non-null value of any
		/// other type makes the cast below throw InvalidCastException.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO> GetPRD_CLASSE_VARIANTE_NIVEL__PRD_ARTIGO(int key, string navigation)
		{
			// FirstOrDefault runs the query at this point, so the parent and its included path are
			// loaded together. A key with no matching row yields null instead of throwing.
			var prd_classe_variante_nivel = Context.PRD_CLASSE_VARIANTE_NIVEL.Include(navigation).FirstOrDefault(e => e.ID_PRD_CLASSE_VARIANTE_NIVEL == key);

			// A missing parent is reported as a null result, not an empty sequence, so "no such
			// parent" stays distinguishable from "parent with nothing related".
			if (prd_classe_variante_nivel != null)
			{
				// The value read here decides the shape of the result: a single entity, a
				// collection, or null.
				var value = prd_classe_variante_nivel.GetPropertyValue(navigation);

				// Worked example with key 5: a property holding one PRD_ARTIGO becomes a
				// one-element queryable. A property holding a collection of 3 is cast and returned
				// as 3 rows. A null property fails the is test, and the ?? turns it into an empty
				// sequence rather than null.
				if (value is Beltaro.Operacional.BM.PRD_ARTIGO)
					return new Beltaro.Operacional.BM.PRD_ARTIGO[] {(Beltaro.Operacional.BM.PRD_ARTIGO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_ARTIGO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_ARTIGO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Keyed read of PRD_COLECAO, matched on ID_COLECAO_ATRIBUTO. Where is used rather than
		/// FirstOrDefault, so an unknown key produces an empty sequence and the query stays
		/// deferred until it is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_COLECAO> GetPRD_COLECAO(int key)
		{
			// AsQueryable on a source that is already IQueryable hands back that same query, so
			// later filters still compose into the database query.
			return Context.PRD_COLECAO.Where(e => e.ID_COLECAO_ATRIBUTO == key).AsQueryable();
		}

		/// <summary>
		/// Unfiltered PRD_COLECAO set; paging, filtering and ordering are left to whatever query
		/// options are applied to the returned query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_COLECAO> GetPRD_COLECAO()
		{
			return Context.PRD_COLECAO.AsQueryable();
		}

		/// <summary>
		/// Navigation from PRD_COLECAO to TCS_ATRIBUTO, keyed on ID_COLECAO_ATRIBUTO like the keyed
		/// read above, so both resolve the same parent for a given key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO> GetPRD_COLECAO__TCS_ATRIBUTO(int key, string navigation)
		{
			var prd_colecao = Context.PRD_COLECAO.Include(navigation).FirstOrDefault(e => e.ID_COLECAO_ATRIBUTO == key);

			if (prd_colecao != null)
			{
				// The parent is already materialised, so the sequence built from this value lives
				// in memory. Any further query options are evaluated over these loaded objects,
				// not translated to the database.
				var value = prd_colecao.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.TCS_ATRIBUTO)
					return new Beltaro.Operacional.BM.TCS_ATRIBUTO[] {(Beltaro.Operacional.BM.TCS_ATRIBUTO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.TCS_ATRIBUTO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TCS_ATRIBUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same parent lookup as the TCS_ATRIBUTO navigation, differing only in the element type.
		/// Each of these methods runs its own parent query, so two calls load the parent twice.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_CATALOGO> GetPRD_COLECAO__PRD_CATALOGO(int key, string navigation)
		{
			var prd_colecao = Context.PRD_COLECAO.Include(navigation).FirstOrDefault(e => e.ID_COLECAO_ATRIBUTO == key);

			if (prd_colecao != null)
			{
				var value = prd_colecao.GetPropertyValue(navigation);

				// The single-reference branch wraps the entity in a one-element array so the
				// return type is a sequence in both cases.
				if (value is Beltaro.Operacional.BM.PRD_CATALOGO)
					return new Beltaro.Operacional.BM.PRD_CATALOGO[] {(Beltaro.Operacional.BM.PRD_CATALOGO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_CATALOGO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_CATALOGO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_COORDENADO_CARTELA is matched on ID_PRD_CARTELA here and in both navigation reads
		/// below. Changing that key column means changing all three lambdas.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_COORDENADO_CARTELA> GetPRD_COORDENADO_CARTELA(int key)
		{
			// An unknown key gives an empty result here, unlike the navigation methods, which
			// return null for the same case.
			return Context.PRD_COORDENADO_CARTELA.Where(e => e.ID_PRD_CARTELA == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_COORDENADO_CARTELA> GetPRD_COORDENADO_CARTELA()
		{
			return Context.PRD_COORDENADO_CARTELA.AsQueryable();
		}

		/// <summary>
		/// Navigation to PRD_ARTIGO_COORDENADO. A parent found with nothing under that path returns
		/// an empty sequence, while an unknown key returns null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO_COORDENADO> GetPRD_COORDENADO_CARTELA__PRD_ARTIGO_COORDENADO(int key, string navigation)
		{
			// Include receives the caller's navigation string unchanged, so the path eagerly
			// loaded is exactly the one read back on the next step.
			var prd_coordenado_cartela = Context.PRD_COORDENADO_CARTELA.Include(navigation).FirstOrDefault(e => e.ID_PRD_CARTELA == key);

			if (prd_coordenado_cartela != null)
			{
				var value = prd_coordenado_cartela.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.PRD_ARTIGO_COORDENADO)
					return new Beltaro.Operacional.BM.PRD_ARTIGO_COORDENADO[] {(Beltaro.Operacional.BM.PRD_ARTIGO_COORDENADO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_ARTIGO_COORDENADO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_ARTIGO_COORDENADO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Navigation to PRD_SKU_COORDENADO from the same PRD_COORDENADO_CARTELA lookup as the
		/// method above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_SKU_COORDENADO> GetPRD_COORDENADO_CARTELA__PRD_SKU_COORDENADO(int key, string navigation)
		{
			var prd_coordenado_cartela = Context.PRD_COORDENADO_CARTELA.Include(navigation).FirstOrDefault(e => e.ID_PRD_CARTELA == key);

			if (prd_coordenado_cartela != null)
			{
				var value = prd_coordenado_cartela.GetPropertyValue(navigation);

				// Either cardinality is accepted: a single PRD_SKU_COORDENADO or an enumerable of
				// them both come back as a sequence.
				if (value is Beltaro.Operacional.BM.PRD_SKU_COORDENADO)
					return new Beltaro.Operacional.BM.PRD_SKU_COORDENADO[] {(Beltaro.Operacional.BM.PRD_SKU_COORDENADO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_SKU_COORDENADO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_COORDENADO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_COR_BASICA is matched on ID_COR_ATRIBUTO; a key with no row yields an empty
		/// sequence, not null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_COR_BASICA> GetPRD_COR_BASICA(int key)
		{
			return Context.PRD_COR_BASICA.Where(e => e.ID_COR_ATRIBUTO == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_COR_BASICA> GetPRD_COR_BASICA()
		{
			return Context.PRD_COR_BASICA.AsQueryable();
		}

		/// <summary>
		/// Navigation from PRD_COR_BASICA to TCS_ATRIBUTO, following the same
		/// null-for-missing-parent, empty-for-null-property rule as the other navigation reads.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO> GetPRD_COR_BASICA__TCS_ATRIBUTO(int key, string navigation)
		{
			var prd_cor_basica = Context.PRD_COR_BASICA.Include(navigation).FirstOrDefault(e => e.ID_COR_ATRIBUTO == key);

			if (prd_cor_basica != null)
			{
				var value = prd_cor_basica.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.TCS_ATRIBUTO)
					return new Beltaro.Operacional.BM.TCS_ATRIBUTO[] {(Beltaro.Operacional.BM.TCS_ATRIBUTO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.TCS_ATRIBUTO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TCS_ATRIBUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_GRADE is matched on ID_GRADE, the same column used by all three PRD_GRADE navigation
		/// methods below.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRADE> GetPRD_GRADE(int key)
		{
			return Context.PRD_GRADE.Where(e => e.ID_GRADE == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRADE> GetPRD_GRADE()
		{
			// Returns the full PRD_GRADE set as a deferred query; nothing is loaded until it is
			// enumerated.
			return Context.PRD_GRADE.AsQueryable();
		}

		/// <summary>
		/// Navigation from PRD_GRADE to TCS_ATRIBUTO_DEFINICAO; the parent is fetched with the
		/// requested path included before the property is read.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO> GetPRD_GRADE__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
		{
			var prd_grade = Context.PRD_GRADE.Include(navigation).FirstOrDefault(e => e.ID_GRADE == key);

			if (prd_grade != null)
			{
				var value = prd_grade.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO)
					return new Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO[] {(Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Navigation from PRD_GRADE to PRD_ARTIGO. Because both a single reference and a
		/// collection are handled, the method works whichever cardinality the property has.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO> GetPRD_GRADE__PRD_ARTIGO(int key, string navigation)
		{
			var prd_grade = Context.PRD_GRADE.Include(navigation).FirstOrDefault(e => e.ID_GRADE == key);

			if (prd_grade != null)
			{
				var value = prd_grade.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.PRD_ARTIGO)
					return new Beltaro.Operacional.BM.PRD_ARTIGO[] {(Beltaro.Operacional.BM.PRD_ARTIGO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_ARTIGO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_ARTIGO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Navigation from PRD_GRADE to PRD_GRADE_POSICAO. Together with the reverse navigation
		/// further down, it lets a client move between the two sets in either direction.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRADE_POSICAO> GetPRD_GRADE__PRD_GRADE_POSICAO(int key, string navigation)
		{
			var prd_grade = Context.PRD_GRADE.Include(navigation).FirstOrDefault(e => e.ID_GRADE == key);

			if (prd_grade != null)
			{
				var value = prd_grade.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.PRD_GRADE_POSICAO)
					return new Beltaro.Operacional.BM.PRD_GRADE_POSICAO[] {(Beltaro.Operacional.BM.PRD_GRADE_POSICAO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_GRADE_POSICAO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_GRADE_POSICAO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_GRADE_POSICAO is matched on ID_GRADE_POSICAO here and in its two navigation methods.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRADE_POSICAO> GetPRD_GRADE_POSICAO(int key)
		{
			return Context.PRD_GRADE_POSICAO.Where(e => e.ID_GRADE_POSICAO == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRADE_POSICAO> GetPRD_GRADE_POSICAO()
		{
			return Context.PRD_GRADE_POSICAO.AsQueryable();
		}

		/// <summary>
		/// Reverse navigation from PRD_GRADE_POSICAO to PRD_GRADE. If the property holds a single
		/// PRD_GRADE, the result has exactly one element.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRADE> GetPRD_GRADE_POSICAO__PRD_GRADE(int key, string navigation)
		{
			var prd_grade_posicao = Context.PRD_GRADE_POSICAO.Include(navigation).FirstOrDefault(e => e.ID_GRADE_POSICAO == key);

			if (prd_grade_posicao != null)
			{
				var value = prd_grade_posicao.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.PRD_GRADE)
					return new Beltaro.Operacional.BM.PRD_GRADE[] {(Beltaro.Operacional.BM.PRD_GRADE)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_GRADE>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_GRADE>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Navigation from PRD_GRADE_POSICAO to TCS_ATRIBUTO, loading the parent by
		/// ID_GRADE_POSICAO with the requested path included.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO> GetPRD_GRADE_POSICAO__TCS_ATRIBUTO(int key, string navigation)
		{
			var prd_grade_posicao = Context.PRD_GRADE_POSICAO.Include(navigation).FirstOrDefault(e => e.ID_GRADE_POSICAO == key);

			if (prd_grade_posicao != null)
			{
				var value = prd_grade_posicao.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.TCS_ATRIBUTO)
					return new Beltaro.Operacional.BM.TCS_ATRIBUTO[] {(Beltaro.Operacional.BM.TCS_ATRIBUTO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.TCS_ATRIBUTO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TCS_ATRIBUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// The key here is short, unlike the int keys of the other sets; route values have to fit
		/// that type to reach this method.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRUPO_CLASSE> GetPRD_GRUPO_CLASSE(short key)
		{
			// Filtered by ID_GRUPO_CLASSE and left deferred, so an unmatched key gives an empty
			// sequence.
			return Context.PRD_GRUPO_CLASSE.Where(e => e.ID_GRUPO_CLASSE == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_GRUPO_CLASSE> GetPRD_GRUPO_CLASSE()
		{
			return Context.PRD_GRUPO_CLASSE.AsQueryable();
		}

		/// <summary>
		/// Navigation from PRD_GRUPO_CLASSE to PRD_CLASSE, also taking a short key. It shares the
		/// null-versus-empty rule of the other navigation reads.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_CLASSE> GetPRD_GRUPO_CLASSE__PRD_CLASSE(short key, string navigation)
		{
			var prd_grupo_classe = Context.PRD_GRUPO_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_GRUPO_CLASSE == key);

			if (prd_grupo_classe != null)
			{
				var value = prd_grupo_classe.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.PRD_CLASSE)
					return new Beltaro.Operacional.BM.PRD_CLASSE[] {(Beltaro.Operacional.BM.PRD_CLASSE)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_CLASSE>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_CLASSE>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_INSTRUCAO_LAVAGEM is matched on ID_INSTRUCAO_LAVAGEM_ATRIBUTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_INSTRUCAO_LAVAGEM> GetPRD_INSTRUCAO_LAVAGEM(int key)
		{
			return Context.PRD_INSTRUCAO_LAVAGEM.Where(e => e.ID_INSTRUCAO_LAVAGEM_ATRIBUTO == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_INSTRUCAO_LAVAGEM> GetPRD_INSTRUCAO_LAVAGEM()
		{
			return Context.PRD_INSTRUCAO_LAVAGEM.AsQueryable();
		}

		/// <summary>
		/// Navigation from PRD_INSTRUCAO_LAVAGEM to TCS_ATRIBUTO. It uses the same key column as
		/// the keyed read above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO> GetPRD_INSTRUCAO_LAVAGEM__TCS_ATRIBUTO(int key, string navigation)
		{
			var prd_instrucao_lavagem = Context.PRD_INSTRUCAO_LAVAGEM.Include(navigation).FirstOrDefault(e => e.ID_INSTRUCAO_LAVAGEM_ATRIBUTO == key);

			if (prd_instrucao_lavagem != null)
			{
				var value = prd_instrucao_lavagem.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.TCS_ATRIBUTO)
					return new Beltaro.Operacional.BM.TCS_ATRIBUTO[] {(Beltaro.Operacional.BM.TCS_ATRIBUTO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.TCS_ATRIBUTO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TCS_ATRIBUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_MARCA_FABRICANTE is matched on ID_MARCA_FABRICANTE_ATRIBUTO, shared with both
		/// navigation methods below.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_MARCA_FABRICANTE> GetPRD_MARCA_FABRICANTE(int key)
		{
			return Context.PRD_MARCA_FABRICANTE.Where(e => e.ID_MARCA_FABRICANTE_ATRIBUTO == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_MARCA_FABRICANTE> GetPRD_MARCA_FABRICANTE()
		{
			return Context.PRD_MARCA_FABRICANTE.AsQueryable();
		}

		/// <summary>
		/// Navigation from PRD_MARCA_FABRICANTE to TCS_ATRIBUTO; an unknown key returns null, a
		/// null property an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO> GetPRD_MARCA_FABRICANTE__TCS_ATRIBUTO(int key, string navigation)
		{
			var prd_marca_fabricante = Context.PRD_MARCA_FABRICANTE.Include(navigation).FirstOrDefault(e => e.ID_MARCA_FABRICANTE_ATRIBUTO == key);

			if (prd_marca_fabricante != null)
			{
				var value = prd_marca_fabricante.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.TCS_ATRIBUTO)
					return new Beltaro.Operacional.BM.TCS_ATRIBUTO[] {(Beltaro.Operacional.BM.TCS_ATRIBUTO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.TCS_ATRIBUTO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.TCS_ATRIBUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Navigation from PRD_MARCA_FABRICANTE to PRD_ARTIGO. It accepts a single PRD_ARTIGO or a
		/// collection of them.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO> GetPRD_MARCA_FABRICANTE__PRD_ARTIGO(int key, string navigation)
		{
			var prd_marca_fabricante = Context.PRD_MARCA_FABRICANTE.Include(navigation).FirstOrDefault(e => e.ID_MARCA_FABRICANTE_ATRIBUTO == key);

			if (prd_marca_fabricante != null)
			{
				var value = prd_marca_fabricante.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.PRD_ARTIGO)
					return new Beltaro.Operacional.BM.PRD_ARTIGO[] {(Beltaro.Operacional.BM.PRD_ARTIGO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_ARTIGO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_ARTIGO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_MEDIDA_PRODUTO is matched on ID_MEDIDA_PRODUTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_MEDIDA_PRODUTO> GetPRD_MEDIDA_PRODUTO(int key)
		{
			return Context.PRD_MEDIDA_PRODUTO.Where(e => e.ID_MEDIDA_PRODUTO == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_MEDIDA_PRODUTO> GetPRD_MEDIDA_PRODUTO()
		{
			return Context.PRD_MEDIDA_PRODUTO.AsQueryable();
		}

		/// <summary>
		/// Navigation from PRD_MEDIDA_PRODUTO to PRD_TABELA_MEDIDA_PRODUTO. The parent is loaded by
		/// ID_MEDIDA_PRODUTO with the navigation path included, then the property is wrapped as a
		/// sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_TABELA_MEDIDA_PRODUTO> GetPRD_MEDIDA_PRODUTO__PRD_TABELA_MEDIDA_PRODUTO(int key, string navigation)
		{
			var prd_medida_produto = Context.PRD_MEDIDA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_MEDIDA_PRODUTO == key);

			if (prd_medida_produto != null)
			{
				var value = prd_medida_produto.GetPropertyValue(navigation);

				if (value is Beltaro.Operacional.BM.PRD_TABELA_MEDIDA_PRODUTO)
					return new Beltaro.Operacional.BM.PRD_TABELA_MEDIDA_PRODUTO[] {(Beltaro.Operacional.BM.PRD_TABELA_MEDIDA_PRODUTO)value}.AsQueryable(); else
					return ((IEnumerable<Beltaro.Operacional.BM.PRD_TABELA_MEDIDA_PRODUTO>)value ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_TABELA_MEDIDA_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// PRD_MERCADOLOGICO is matched on ID_PRD_MERCADOLOGICO; the result stays a deferred query
		/// and is empty when no row matches.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_MERCADOLOGICO> GetPRD_MERCADOLOGICO(int key)
		{
			return Context.PRD_MERCADOLOGICO.Where(e => e.ID_PRD_MERCADOLOGICO == key).AsQueryable();
		}

		/// <summary>
		/// Whole PRD_MERCADOLOGICO set, returned unfiltered for the caller's query options to
		/// narrow.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<Beltaro.Operacional.BM.PRD_MERCADOLOGICO> GetPRD_MERCADOLOGICO()
		{
			return Context.PRD_MERCADOLOGICO.AsQueryable();
		}
	}
}
