namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	using System.Collections.Generic;
	using System.Linq;
	using Breeze.ContextProvider;
	using Breeze.WebApi2;
	using Beltaro.Business.Tools;
	using Beltaro.DataService;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using System.Web.Http;
	using System.Web.Http.OData;

	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRM_PROMOCAO_ARTIGO_BRINDE__PRD_SKU_PRODUTO(int key, string navigation)
		{
			// The navigation string is passed to Include so the named relation is loaded in the
			// same query as the parent. GetPropertyValue then reads data that is already loaded.
			// The string must name a navigation property of PRM_PROMOCAO_ARTIGO_BRINDE, or Include
			// rejects it before any row is read.
			var parent = this.Context.PRM_PROMOCAO_ARTIGO_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_ARTIGO_BRINDE == key);
			// A parent is found only when a row has this key. When no row matches, the method
			// returns null instead of an empty sequence.
			if (parent != null)
			{
				// The property is read by name at run time, so the same navigation string decides
				// both what is loaded and what is returned.
				var property = parent.GetPropertyValue(navigation);
				// A single-valued navigation holds one entity, not a collection. It is wrapped in
				// a one-element array so both shapes come back as IQueryable.
				if (property is PRD_SKU_PRODUTO)
					return new[] { (PRD_SKU_PRODUTO)property }.AsQueryable();
				// Any value that is not a single PRD_SKU_PRODUTO is treated as a collection of
				// them, and null as an empty one. If the navigation names a relation of another
				// type, this cast throws InvalidCastException.
				return (((IEnumerable<PRD_SKU_PRODUTO>)property) ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			// Null here means only that the parent key was not found. A parent that exists with no
			// related entries goes through the cast above instead.
			return null;
		}

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_ATRIBUTO> GetPRM_PROMOCAO_ARTIGO_BRINDE__TCS_ATRIBUTO(int key, string navigation)
		{
			// This uses the same Include-then-read-by-name pattern as the PRD_SKU_PRODUTO lookup.
			// The navigation must be a property of PRM_PROMOCAO_ARTIGO_BRINDE.
			var parent = this.Context.PRM_PROMOCAO_ARTIGO_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_ARTIGO_BRINDE == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				// This branch covers a one-to-one or many-to-one navigation that yields a single
				// TCS_ATRIBUTO.
				if (property is TCS_ATRIBUTO)
					return new[] { (TCS_ATRIBUTO)property }.AsQueryable();
				return (((IEnumerable<TCS_ATRIBUTO>)property) ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_ARTIGO_BRINDE__PRM_PROMOCAO_TIPO_OFERTA(int key, string navigation)
		{
			// The parent is the same gift-item record, but the navigation is expected to resolve
			// to PRM_PROMOCAO_TIPO_OFERTA entries.
			var parent = this.Context.PRM_PROMOCAO_ARTIGO_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_ARTIGO_BRINDE == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				// A single offer-type reference is wrapped so the return type stays a queryable
				// sequence.
				if (property is PRM_PROMOCAO_TIPO_OFERTA)
					return new[] { (PRM_PROMOCAO_TIPO_OFERTA)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_TIPO_OFERTA>)property) ?? Enumerable.Empty<PRM_PROMOCAO_TIPO_OFERTA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista os objetos pelo Id.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_BRINDE_TERCEIRO> GetPRM_PROMOCAO_BRINDE_TERCEIRO(int key) => this.Context.PRM_PROMOCAO_BRINDE_TERCEIRO.Where(e => e.ID_PROMOCAO_BRINDE_TERCEIRO == key);

		/// <summary>
		/// Lista todos os objetos.
		/// </summary>
		/// <returns>Lista.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_BRINDE_TERCEIRO> GetPRM_PROMOCAO_BRINDE_TERCEIRO() => this.Context.PRM_PROMOCAO_BRINDE_TERCEIRO;

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_PARCEIRO_ENVIO> GetPRM_PROMOCAO_BRINDE_TERCEIRO__CRM_PARCEIRO_ENVIO(int key, string navigation)
		{
			// The navigation must name a property of PRM_PROMOCAO_BRINDE_TERCEIRO, and it is
			// loaded eagerly with the parent.
			var parent = this.Context.PRM_PROMOCAO_BRINDE_TERCEIRO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_BRINDE_TERCEIRO == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				// A single CRM_PARCEIRO_ENVIO reference becomes a one-element sequence. Anything
				// else is cast as a collection.
				if (property is CRM_PARCEIRO_ENVIO)
					return new[] { (CRM_PARCEIRO_ENVIO)property }.AsQueryable();
				return (((IEnumerable<CRM_PARCEIRO_ENVIO>)property) ?? Enumerable.Empty<CRM_PARCEIRO_ENVIO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_BRINDE_TERCEIRO__PRM_PROMOCAO_TIPO_OFERTA(int key, string navigation)
		{
			// The third-party gift parent is looked up by ID_PROMOCAO_BRINDE_TERCEIRO, and its
			// offer-type relation is loaded by name.
			var parent = this.Context.PRM_PROMOCAO_BRINDE_TERCEIRO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_BRINDE_TERCEIRO == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				if (property is PRM_PROMOCAO_TIPO_OFERTA)
					return new[] { (PRM_PROMOCAO_TIPO_OFERTA)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_TIPO_OFERTA>)property) ?? Enumerable.Empty<PRM_PROMOCAO_TIPO_OFERTA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista os objetos pelo Id.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM> GetPRM_PROMOCAO_CUPOM(int key) => this.Context.PRM_PROMOCAO_CUPOM.Where(e => e.ID_PROMOCAO_CUPOM == key);

		/// <summary>
		/// Lista todos os objetos.
		/// </summary>
		/// <returns>Lista.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM> GetPRM_PROMOCAO_CUPOM() => this.Context.PRM_PROMOCAO_CUPOM;

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM_CODIGO> GetPRM_PROMOCAO_CUPOM__PRM_PROMOCAO_CUPOM_CODIGO(int key, string navigation)
		{
			// The coupon parent is matched on ID_PROMOCAO_CUPOM. The navigation usually names its
			// code collection, but any property holding PRM_PROMOCAO_CUPOM_CODIGO values works.
			var parent = this.Context.PRM_PROMOCAO_CUPOM.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_CUPOM == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				// If the navigation is single-valued, the one code is returned as a one-element
				// sequence.
				if (property is PRM_PROMOCAO_CUPOM_CODIGO)
					return new[] { (PRM_PROMOCAO_CUPOM_CODIGO)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_CUPOM_CODIGO>)property) ?? Enumerable.Empty<PRM_PROMOCAO_CUPOM_CODIGO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM_OFERTA> GetPRM_PROMOCAO_CUPOM__PRM_PROMOCAO_CUPOM_OFERTA(int key, string navigation)
		{
			// This is the same coupon parent, resolved to its PRM_PROMOCAO_CUPOM_OFERTA entries
			// through the named navigation.
			var parent = this.Context.PRM_PROMOCAO_CUPOM.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_CUPOM == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				if (property is PRM_PROMOCAO_CUPOM_OFERTA)
					return new[] { (PRM_PROMOCAO_CUPOM_OFERTA)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_CUPOM_OFERTA>)property) ?? Enumerable.Empty<PRM_PROMOCAO_CUPOM_OFERTA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista os objetos pelo Id.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM_CODIGO> GetPRM_PROMOCAO_CUPOM_CODIGO(int key) => this.Context.PRM_PROMOCAO_CUPOM_CODIGO.Where(e => e.ID_PRM_PROMOCAO_CUPOM_CODIGO == key);

		/// <summary>
		/// Lista todos os objetos.
		/// </summary>
		/// <returns>Lista.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM_CODIGO> GetPRM_PROMOCAO_CUPOM_CODIGO() => this.Context.PRM_PROMOCAO_CUPOM_CODIGO;

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM> GetPRM_PROMOCAO_CUPOM_CODIGO__PRM_PROMOCAO_CUPOM(int key, string navigation)
		{
			// The key is compared with ID_PRM_PROMOCAO_CUPOM_CODIGO, the key column of the code
			// entity, not the coupon id.
			var parent = this.Context.PRM_PROMOCAO_CUPOM_CODIGO.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_CUPOM_CODIGO == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				// A code's coupon is usually a single reference, so this branch is the common path
				// for this method.
				if (property is PRM_PROMOCAO_CUPOM)
					return new[] { (PRM_PROMOCAO_CUPOM)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_CUPOM>)property) ?? Enumerable.Empty<PRM_PROMOCAO_CUPOM>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_LOJA> GetPRM_PROMOCAO_CUPOM_CODIGO__LJV_LOJA(int key, string navigation)
		{
			// The store relation of a coupon code is loaded eagerly by its navigation name.
			var parent = this.Context.PRM_PROMOCAO_CUPOM_CODIGO.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_CUPOM_CODIGO == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				if (property is LJV_LOJA)
					return new[] { (LJV_LOJA)property }.AsQueryable();
				return (((IEnumerable<LJV_LOJA>)property) ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_PFJ> GetPRM_PROMOCAO_CUPOM_CODIGO__CRM_PFJ(int key, string navigation)
		{
			// The CRM_PFJ relation of a coupon code is resolved by name. The string must match the
			// property name exactly.
			var parent = this.Context.PRM_PROMOCAO_CUPOM_CODIGO.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_CUPOM_CODIGO == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				if (property is CRM_PFJ)
					return new[] { (CRM_PFJ)property }.AsQueryable();
				return (((IEnumerable<CRM_PFJ>)property) ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista os objetos pelo Id.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM_OFERTA> GetPRM_PROMOCAO_CUPOM_OFERTA(int key) => this.Context.PRM_PROMOCAO_CUPOM_OFERTA.Where(e => e.ID_PRM_PROMOCAO_CUPOM_OFERTA == key);

		/// <summary>
		/// Lista todos os objetos.
		/// </summary>
		/// <returns>Lista.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM_OFERTA> GetPRM_PROMOCAO_CUPOM_OFERTA() => this.Context.PRM_PROMOCAO_CUPOM_OFERTA;

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM> GetPRM_PROMOCAO_CUPOM_OFERTA__PRM_PROMOCAO_CUPOM(int key, string navigation)
		{
			// The coupon-offer parent is matched on ID_PRM_PROMOCAO_CUPOM_OFERTA.
			var parent = this.Context.PRM_PROMOCAO_CUPOM_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_CUPOM_OFERTA == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				if (property is PRM_PROMOCAO_CUPOM)
					return new[] { (PRM_PROMOCAO_CUPOM)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_CUPOM>)property) ?? Enumerable.Empty<PRM_PROMOCAO_CUPOM>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_CUPOM_OFERTA__PRM_PROMOCAO_TIPO_OFERTA(int key, string navigation)
		{
			// This resolves the coupon offer's offer-type relation by the given navigation name.
			var parent = this.Context.PRM_PROMOCAO_CUPOM_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_CUPOM_OFERTA == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				if (property is PRM_PROMOCAO_TIPO_OFERTA)
					return new[] { (PRM_PROMOCAO_TIPO_OFERTA)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_TIPO_OFERTA>)property) ?? Enumerable.Empty<PRM_PROMOCAO_TIPO_OFERTA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista os objetos pelo Id.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_ESCALA_VALORES> GetPRM_PROMOCAO_ESCALA_VALORES(int key) => this.Context.PRM_PROMOCAO_ESCALA_VALORES.Where(e => e.ID_PROMOCAO_ESCALA == key);

		/// <summary>
		/// Lista todos os objetos.
		/// </summary>
		/// <returns>Lista.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_ESCALA_VALORES> GetPRM_PROMOCAO_ESCALA_VALORES() => this.Context.PRM_PROMOCAO_ESCALA_VALORES;

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_ESCALA_VALORES__PRM_PROMOCAO_TIPO_OFERTA(int key, string navigation)
		{
			// The key is matched against ID_PROMOCAO_ESCALA. FirstOrDefault takes only the first
			// row that has it.
			var parent = this.Context.PRM_PROMOCAO_ESCALA_VALORES.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_ESCALA == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				if (property is PRM_PROMOCAO_TIPO_OFERTA)
					return new[] { (PRM_PROMOCAO_TIPO_OFERTA)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_TIPO_OFERTA>)property) ?? Enumerable.Empty<PRM_PROMOCAO_TIPO_OFERTA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista os objetos pelo Id.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_CEP> GetPRM_PROMOCAO_FILTRO_CEP(int key) => this.Context.PRM_PROMOCAO_FILTRO_CEP.Where(e => e.ID_PROMOCAO_FILTRO_CEP == key);

		/// <summary>
		/// Lista todos os objetos.
		/// </summary>
		/// <returns>Lista.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_CEP> GetPRM_PROMOCAO_FILTRO_CEP() => this.Context.PRM_PROMOCAO_FILTRO_CEP;

		/// <summary>
		/// Lista uma coleção de um filho de um pai pelo nome da navegação via Id do pai.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_FILTRO_CEP__PRM_PROMOCAO_TIPO_OFERTA(int key, string navigation)
		{
			// The postcode filter parent is looked up by ID_PROMOCAO_FILTRO_CEP, and its
			// offer-type relation is loaded by name.
			var parent = this.Context.PRM_PROMOCAO_FILTRO_CEP.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_CEP == key);
			if (parent != null)
			{
				var property = parent.GetPropertyValue(navigation);
				// A single offer type linked to the filter is wrapped so callers always receive a
				// sequence.
				if (property is PRM_PROMOCAO_TIPO_OFERTA)
					return new[] { (PRM_PROMOCAO_TIPO_OFERTA)property }.AsQueryable();
				return (((IEnumerable<PRM_PROMOCAO_TIPO_OFERTA>)property) ?? Enumerable.Empty<PRM_PROMOCAO_TIPO_OFERTA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Lista os objetos pelo Id.
		/// </summary>
		/// <returns>Coleção.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetPRM_PROMOCAO_FILTRO_LOJA(int key) => this.Context.PRM_PROMOCAO_FILTRO_LOJA.Where(e => e.ID_PROMOCAO_FILTRO_LOJA == key);

		/// <summary>
		/// Lista todos os objetos.
		/// </summary>
		/// <returns>Lista.</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetPRM_PROMOCAO_FILTRO_LOJA() => this.Context.PRM_PROMOCAO_FILTRO_LOJA;
	}
}
