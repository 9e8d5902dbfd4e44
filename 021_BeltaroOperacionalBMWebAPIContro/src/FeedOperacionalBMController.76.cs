using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Data.Entity;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// PRM_PROMOCAO ASSOCIADA A PROMOCAO GRUPO (N - 1)
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_GRUPO relacionada ao recurso que se deseja consultar a PRM_PROMOCAO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_GRUPO__PRM_PROMOCAO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// The navigation segment from the route is passed to Include as a property path, so
			// the named related record is loaded in the same query as the parent group. The name
			// must match a navigation property on PRM_PROMOCAO_GRUPO. FirstOrDefault runs the
			// query here, so everything returned below is already in memory.
			var PRM_PROMOCAO_GRUPO = Context.PRM_PROMOCAO_GRUPO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_GRUPO == key);
			if (PRM_PROMOCAO_GRUPO != null)
			{
				// The same navigation name is read back by reflection, so the property that was
				// included is the one returned. A reference navigation gives one PRM_PROMOCAO, and
				// a collection navigation gives a set of them.
				var propValue = PRM_PROMOCAO_GRUPO.GetPropertyValue(navigation);
				// A single related promotion is wrapped in a one-item list so that both
				// relationship shapes reach OData as the same IQueryable type.
				if (propValue is PRM_PROMOCAO)
					return new List<PRM_PROMOCAO> { propValue as PRM_PROMOCAO}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO> ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
			}

			// An unknown key returns null rather than an empty sequence, so how the response looks
			// is left to the OData formatter.
			return null;
		}

		/// <summary>
		/// PRM_PROMOCAO_HIERARQUIA, dados das listas de preços envolvidas na promoção
		/// </summary>
		/// <param name="key">ID_PRM_PROMOCAO_HIERARQUIA</param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_HIERARQUIA> GetPRM_PROMOCAO_HIERARQUIA([FromODataUri] int key)
		{
			// The key lookup returns a filtered query, so a missing key gives an empty result
			// instead of null. This differs from the navigation methods.
			return Context.PRM_PROMOCAO_HIERARQUIA.Where(e => e.ID_PRM_PROMOCAO_HIERARQUIA == key).AsQueryable();
		}

		/// <summary>
		/// PRM_PROMOCAO_HIERARQUIA, dados das listas de preços envolvidas na promoção
		/// </summary>
		/// <returns>Cabecalho de dados das listas de preços envolvidas na promoção</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_HIERARQUIA> GetPRM_PROMOCAO_HIERARQUIA()
		{
			// The unfiltered set is returned as a deferred query, so the OData options passed by
			// the client are translated to SQL.
			return Context.PRM_PROMOCAO_HIERARQUIA.AsQueryable();
		}

		/// <summary>
		/// PRM_PROMOCAO A PARTIR DE PRM_PROMOCAO_HIERARQUIA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_HIERARQUIA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_HIERARQUIA__PRM_PROMOCAO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// The hierarchy row and its navigation named in the route are loaded together in one
			// query. The query options that OData applies to the result then run over the
			// in-memory objects, not the database.
			var PRM_PROMOCAO_HIERARQUIA = Context.PRM_PROMOCAO_HIERARQUIA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_HIERARQUIA == key);
			if (PRM_PROMOCAO_HIERARQUIA != null)
			{
				// The value is resolved by name so that one method serves both the many-to-one and
				// the one-to-many forms of the relationship to PRM_PROMOCAO.
				var propValue = PRM_PROMOCAO_HIERARQUIA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO)
					return new List<PRM_PROMOCAO> { propValue as PRM_PROMOCAO}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO> ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
			}

			// Null here means that no PRM_PROMOCAO_HIERARQUIA has the given
			// ID_PRM_PROMOCAO_HIERARQUIA.
			return null;
		}

		/// <summary>
		/// PRM_HORARIO_ENVIO, Horarios de envio das CETES e e-mail para o usuario
		/// </summary>
		/// <param name="key">ID_PROMOCAO_HORARIO</param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_HORARIO> GetPRM_PROMOCAO_HORARIO([FromODataUri] int key)
		{
			// A missing key gives an empty result.
			return Context.PRM_PROMOCAO_HORARIO.Where(e => e.ID_PROMOCAO_HORARIO == key).AsQueryable();
		}

		/// <summary>
		/// PRM_HORARIO_ENVIO, Horarios de envio das CETES e e-mail para o usuario
		/// </summary>
		/// <returns>Cabecalho de Horarios de envio das CETES e e-mail para o usuario</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_HORARIO> GetPRM_PROMOCAO_HORARIO()
		{
			// This returns a deferred query over all schedules.
			return Context.PRM_PROMOCAO_HORARIO.AsQueryable();
		}

		/// <summary>
		/// PRM_PROMOCAO A PARTIR DE PRM_HORARIO_ENVIO
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_HORARIO relacionada ao recurso que se deseja consultar a PRM_PROMOCAO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_HORARIO__PRM_PROMOCAO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// The variable is named after the send-schedule table, but the row comes from
			// PRM_PROMOCAO_HORARIO and is matched on ID_PROMOCAO_HORARIO.
			var PRM_HORARIO_ENVIO = Context.PRM_PROMOCAO_HORARIO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_HORARIO == key);
			if (PRM_HORARIO_ENVIO != null)
			{
				// A single promotion is wrapped in a list below. A collection is passed on as an
				// in-memory queryable.
				var propValue = PRM_HORARIO_ENVIO.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO)
					return new List<PRM_PROMOCAO> { propValue as PRM_PROMOCAO}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO> ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
			}

			// Null is returned when the schedule key does not exist.
			return null;
		}

		/// <summary>
		/// CRM_TAG A PARTIR DE PRM_TAG_PROMOCAO
		/// </summary>
		/// <param name="key">ID_TAG</param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TAG> GetPRM_PROMOCAO_TAG([FromODataUri] int key)
		{
			// A missing key gives an empty result.
			return Context.PRM_PROMOCAO_TAG.Where(e => e.ID_PROMOCAO_TAG == key).AsQueryable();
		}

		/// <summary>
		/// CRM_TAG A PARTIR DE PRM_TAG_PROMOCAO
		/// </summary>
		/// <returns>Cabecalho de cRM_TAG</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TAG> GetPRM_PROMOCAO_TAG()
		{
			// This returns a deferred query over all promotion tags.
			return Context.PRM_PROMOCAO_TAG.AsQueryable();
		}

		/// <summary>
		/// PRM_PROMOCAO A PARTIR DE CRM_TAG
		/// </summary>
		/// <param name="key">Id da PRM_TAG_PROMOCAO relacionada ao recurso que se deseja consultar a PRM_PROMOCAO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_TAG__PRM_PROMOCAO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// The variable is named CRM_TAG, but the row is a PRM_PROMOCAO_TAG found by
			// ID_PROMOCAO_TAG. The navigation named in the route is loaded with it.
			var CRM_TAG = Context.PRM_PROMOCAO_TAG.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_TAG == key);
			if (CRM_TAG != null)
			{
				// The same tag entity serves two related types, PRM_PROMOCAO here and
				// CRM_CAMPANHA_ACAO_VEICULO in the next method. The route chooses which one by the
				// navigation name.
				var propValue = CRM_TAG.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO)
					return new List<PRM_PROMOCAO> { propValue as PRM_PROMOCAO}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO> ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
			}

			// Null is returned when no tag has the key.
			return null;
		}

		/// <summary>
		/// CRM_CAMPANHA_ACAO_VEICULO A PARTIR DE CRM_TAG
		/// </summary>
		/// <param name="key">Id da PRM_TAG_PROMOCAO relacionada ao recurso que se deseja consultar a CRM_CAMPANHA_ACAO_VEICULO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CAMPANHA_ACAO_VEICULO> GetPRM_PROMOCAO_TAG__CRM_CAMPANHA_ACAO_VEICULO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This is the same lookup as the tag-to-promotion method, but the type check below
			// expects CRM_CAMPANHA_ACAO_VEICULO.
			var CRM_TAG = Context.PRM_PROMOCAO_TAG.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_TAG == key);
			if (CRM_TAG != null)
			{
				// The included navigation is read by name. A single vehicle is wrapped in a list,
				// and a collection is passed through.
				var propValue = CRM_TAG.GetPropertyValue(navigation);
				if (propValue is CRM_CAMPANHA_ACAO_VEICULO)
					return new List<CRM_CAMPANHA_ACAO_VEICULO> { propValue as CRM_CAMPANHA_ACAO_VEICULO}.AsQueryable();
				else
					return (propValue as IEnumerable<CRM_CAMPANHA_ACAO_VEICULO> ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_VEICULO>()).AsQueryable();
			}

			// Null is returned when no tag has the key.
			return null;
		}

		/// <summary>
		/// PRM_PROMOCAO_TIPO_OFERTA, tabela intermediaria de promocao x tipo de oferta
		/// </summary>
		/// <param name="key">ID_PRM_PROMOCAO_TIPO_OFERTA</param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_TIPO_OFERTA([FromODataUri] int key)
		{
			// A missing key gives an empty result.
			return Context.PRM_PROMOCAO_TIPO_OFERTA.Where(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key).AsQueryable();
		}

		/// <summary>
		/// PRM_PROMOCAO_TIPO_OFERTA, tabela intermediaria de promocao x tipo de oferta
		/// </summary>
		/// <returns>Cabecalho de pRM_PROMOCAO_TIPO_OFERTA</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_TIPO_OFERTA()
		{
			// This returns a deferred query over all promotion and offer type links.
			return Context.PRM_PROMOCAO_TIPO_OFERTA.AsQueryable();
		}

		/// <summary>
		/// PRM_PROMOCAO A PARTIR DE PRM_PROMOCAO_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_PROMOCAO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// PRM_PROMOCAO_TIPO_OFERTA links promotions to offer types. It is the parent for six
			// navigation methods in this file, and each one loads only the navigation named in its
			// route.
			var PRM_PROMOCAO_TIPO_OFERTA = Context.PRM_PROMOCAO_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
			if (PRM_PROMOCAO_TIPO_OFERTA != null)
			{
				// One promotion comes back as a one-item list, and a collection comes back as it
				// is.
				var propValue = PRM_PROMOCAO_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO)
					return new List<PRM_PROMOCAO> { propValue as PRM_PROMOCAO}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO> ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
			}

			// Null is returned when the join row does not exist.
			return null;
		}

		/// <summary>
		/// PRM_TIPO_OFERTA A PARTIR DE PRM_PROMOCAO_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_TIPO_OFERTA</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_TIPO_OFERTA> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_TIPO_OFERTA([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the offer-type side of the join row by the navigation name.
			var PRM_PROMOCAO_TIPO_OFERTA = Context.PRM_PROMOCAO_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
			if (PRM_PROMOCAO_TIPO_OFERTA != null)
			{
				// A single PRM_TIPO_OFERTA is wrapped so that it can be returned as IQueryable.
				var propValue = PRM_PROMOCAO_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_TIPO_OFERTA)
					return new List<PRM_TIPO_OFERTA> { propValue as PRM_TIPO_OFERTA}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_TIPO_OFERTA> ?? Enumerable.Empty<PRM_TIPO_OFERTA>()).AsQueryable();
			}

			// Null is returned when no PRM_PROMOCAO_TIPO_OFERTA has the key.
			return null;
		}

		/// <summary>
		/// PRM_PROMOCAO_ARTIGO_BRINDE A PARTIR DE PRM_PROMOCAO_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO_ARTIGO_BRINDE</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_ARTIGO_BRINDE> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_PROMOCAO_ARTIGO_BRINDE([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the gift articles attached to this promotion offer type.
			var PRM_PROMOCAO_TIPO_OFERTA = Context.PRM_PROMOCAO_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
			if (PRM_PROMOCAO_TIPO_OFERTA != null)
			{
				// Both a single gift and a collection of gifts are accepted, because the shape
				// depends on the mapped navigation.
				var propValue = PRM_PROMOCAO_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO_ARTIGO_BRINDE)
					return new List<PRM_PROMOCAO_ARTIGO_BRINDE> { propValue as PRM_PROMOCAO_ARTIGO_BRINDE}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO_ARTIGO_BRINDE> ?? Enumerable.Empty<PRM_PROMOCAO_ARTIGO_BRINDE>()).AsQueryable();
			}

			// Null is returned when the key is not found.
			return null;
		}

		/// <summary>
		/// PRM_PROMOCAO_BRINDE_TERCEIRO A PARTIR DE PRM_PROMOCAO_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO_BRINDE_TERCEIRO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_BRINDE_TERCEIRO> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_PROMOCAO_BRINDE_TERCEIRO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the third-party gifts attached to this promotion offer type.
			var PRM_PROMOCAO_TIPO_OFERTA = Context.PRM_PROMOCAO_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
			if (PRM_PROMOCAO_TIPO_OFERTA != null)
			{
				// A single item is wrapped in a list, and a collection is passed through.
				var propValue = PRM_PROMOCAO_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO_BRINDE_TERCEIRO)
					return new List<PRM_PROMOCAO_BRINDE_TERCEIRO> { propValue as PRM_PROMOCAO_BRINDE_TERCEIRO}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO_BRINDE_TERCEIRO> ?? Enumerable.Empty<PRM_PROMOCAO_BRINDE_TERCEIRO>()).AsQueryable();
			}

			// Null is returned when the key is not found.
			return null;
		}

		/// <summary>
		/// PRM_PROMOCAO_CUPOM_OFERTA A PARTIR DE PRM_PROMOCAO_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO_CUPOM_OFERTA</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_CUPOM_OFERTA> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_PROMOCAO_CUPOM_OFERTA([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the coupon offers attached to this promotion offer type.
			var PRM_PROMOCAO_TIPO_OFERTA = Context.PRM_PROMOCAO_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
			if (PRM_PROMOCAO_TIPO_OFERTA != null)
			{
				// A single coupon is wrapped in a list, and a collection is passed through.
				var propValue = PRM_PROMOCAO_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO_CUPOM_OFERTA)
					return new List<PRM_PROMOCAO_CUPOM_OFERTA> { propValue as PRM_PROMOCAO_CUPOM_OFERTA}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO_CUPOM_OFERTA> ?? Enumerable.Empty<PRM_PROMOCAO_CUPOM_OFERTA>()).AsQueryable();
			}

			// Null is returned when the key is not found.
			return null;
		}

		/// <summary>
		/// PRM_PROMOCAO_ESCALA_VALORES A PARTIR DE PRM_PROMOCAO_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO_ESCALA_VALORES</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_ESCALA_VALORES> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_PROMOCAO_ESCALA_VALORES([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the value scale rows attached to this promotion offer type.
			var PRM_PROMOCAO_TIPO_OFERTA = Context.PRM_PROMOCAO_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
			if (PRM_PROMOCAO_TIPO_OFERTA != null)
			{
				// A single scale row is wrapped in a list, and a collection is passed through.
				var propValue = PRM_PROMOCAO_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO_ESCALA_VALORES)
					return new List<PRM_PROMOCAO_ESCALA_VALORES> { propValue as PRM_PROMOCAO_ESCALA_VALORES}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO_ESCALA_VALORES> ?? Enumerable.Empty<PRM_PROMOCAO_ESCALA_VALORES>()).AsQueryable();
			}

			// Null is returned when the key is not found.
			return null;
		}

		/// <summary>
		/// PRM_PROMOCAO_FILTRO_CEP A PARTIR DE PRM_PROMOCAO_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_PROMOCAO_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO_FILTRO_CEP</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_CEP> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_PROMOCAO_FILTRO_CEP([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the postcode filters attached to this promotion offer type.
			var PRM_PROMOCAO_TIPO_OFERTA = Context.PRM_PROMOCAO_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
			if (PRM_PROMOCAO_TIPO_OFERTA != null)
			{
				// A single filter is wrapped in a list, and a collection is passed through.
				var propValue = PRM_PROMOCAO_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO_FILTRO_CEP)
					return new List<PRM_PROMOCAO_FILTRO_CEP> { propValue as PRM_PROMOCAO_FILTRO_CEP}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO_FILTRO_CEP> ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_CEP>()).AsQueryable();
			}

			// Null is returned when the key is not found.
			return null;
		}

		/// <summary>
		/// PRM_TIPO_OFERTA, Tipos de Oferta do WP
		/// </summary>
		/// <param name="key">ID_TIPO_OFERTA</param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_TIPO_OFERTA> GetPRM_TIPO_OFERTA([FromODataUri] int key)
		{
			// A missing key gives an empty result.
			return Context.PRM_TIPO_OFERTA.Where(e => e.ID_TIPO_OFERTA == key).AsQueryable();
		}

		/// <summary>
		/// PRM_TIPO_OFERTA, Tipos de Oferta do WP
		/// </summary>
		/// <returns>Cabecalho de pRM_TIPO_OFERTA</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_TIPO_OFERTA> GetPRM_TIPO_OFERTA()
		{
			// This returns a deferred query over all offer types.
			return Context.PRM_TIPO_OFERTA.AsQueryable();
		}

		/// <summary>
		/// PRM_PROMOCAO_TIPO_OFERTA A PARTIR DE PRM_TIPO_OFERTA
		/// </summary>
		/// <param name="key">Id da PRM_TIPO_OFERTA relacionada ao recurso que se deseja consultar a PRM_PROMOCAO_TIPO_OFERTA</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_TIPO_OFERTA__PRM_PROMOCAO_TIPO_OFERTA([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// The offer type is found by ID_TIPO_OFERTA, and its links to promotions are loaded by
			// the navigation name.
			var PRM_TIPO_OFERTA = Context.PRM_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_TIPO_OFERTA == key);
			if (PRM_TIPO_OFERTA != null)
			{
				// A single link row is wrapped in a list, and a collection is passed through.
				var propValue = PRM_TIPO_OFERTA.GetPropertyValue(navigation);
				if (propValue is PRM_PROMOCAO_TIPO_OFERTA)
					return new List<PRM_PROMOCAO_TIPO_OFERTA> { propValue as PRM_PROMOCAO_TIPO_OFERTA}.AsQueryable();
				else
					return (propValue as IEnumerable<PRM_PROMOCAO_TIPO_OFERTA> ?? Enumerable.Empty<PRM_PROMOCAO_TIPO_OFERTA>()).AsQueryable();
			}

			// Null is returned when the offer type does not exist.
			return null;
		}

		/// <summary>
		/// Promoção e Atendimentos aplicados (Cobrança)
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PromocaoAtendimento> GetPromocaoAtendimento()
		{
			// This is exposed only as a full set. No key lookup is defined for it in this file.
			return Context.PromocaoAtendimento.AsQueryable();
		}

		/// <summary>
		/// View que apresenta o saldo por Romaneio do dia por Artigo Loja FIFO
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<RomaneioStkSaldoView> GetRomaneioStkSaldoView()
		{
			// This is exposed only as a full set. The view has no key lookup here.
			return Context.RomaneioStkSaldoView.AsQueryable();
		}

		/// <summary>
		/// API Entry Log
		/// </summary>
		/// <param name="key">ID_STK_API_ESTOQUE_LOG</param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_API_ESTOQUE_LOG> GetSTK_API_ESTOQUE_LOG([FromODataUri] int key)
		{
			// A missing key gives an empty result.
			return Context.STK_API_ESTOQUE_LOG.Where(e => e.ID_STK_API_ESTOQUE_LOG == key).AsQueryable();
		}

		/// <summary>
		/// API Entry Log
		/// </summary>
		/// <returns>Cabecalho de API Entry Log</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_API_ESTOQUE_LOG> GetSTK_API_ESTOQUE_LOG()
		{
			// This returns a deferred query over the whole log, so clients are expected to filter
			// with OData options.
			return Context.STK_API_ESTOQUE_LOG.AsQueryable();
		}

		/// <summary>
		/// Coletas de inventário para alimentar ajustes de estoque
		/// </summary>
		/// <param name="key">ID_COLETA</param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_COLETA> GetSTK_COLETA([FromODataUri] int key)
		{
			// A missing key gives an empty result.
			return Context.STK_COLETA.Where(e => e.ID_COLETA == key).AsQueryable();
		}

		/// <summary>
		/// Coletas de inventário para alimentar ajustes de estoque
		/// </summary>
		/// <returns>Cabecalho de Coletas de inventário para alimentar ajustes de estoque</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_COLETA> GetSTK_COLETA()
		{
			// This returns a deferred query over all inventory counts.
			return Context.STK_COLETA.AsQueryable();
		}

		/// <summary>
		/// STK_ROMANEIO A PARTIR DE STK_COLETA
		/// </summary>
		/// <param name="key">Id da STK_COLETA relacionada ao recurso que se deseja consultar a STK_ROMANEIO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO> GetSTK_COLETA__STK_ROMANEIO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// STK_COLETA is the parent for three navigation methods. Each one includes only the
			// navigation its route names, so one request loads a single related type.
			var STK_COLETA = Context.STK_COLETA.Include(navigation).FirstOrDefault(e => e.ID_COLETA == key);
			if (STK_COLETA != null)
			{
				// A single picking list is wrapped in a list, and a collection is passed through.
				var propValue = STK_COLETA.GetPropertyValue(navigation);
				if (propValue is STK_ROMANEIO)
					return new List<STK_ROMANEIO> { propValue as STK_ROMANEIO}.AsQueryable();
				else
					return (propValue as IEnumerable<STK_ROMANEIO> ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
			}

			// Null is returned when no inventory count has the key.
			return null;
		}

		/// <summary>
		/// STK_INVENTARIO_SETOR A PARTIR DE STK_COLETA
		/// </summary>
		/// <param name="key">Id da STK_COLETA relacionada ao recurso que se deseja consultar a STK_INVENTARIO_SETOR</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_INVENTARIO_SETOR> GetSTK_COLETA__STK_INVENTARIO_SETOR([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the inventory sectors of the count.
			var STK_COLETA = Context.STK_COLETA.Include(navigation).FirstOrDefault(e => e.ID_COLETA == key);
			if (STK_COLETA != null)
			{
				// A single sector is wrapped in a list, and a collection is passed through.
				var propValue = STK_COLETA.GetPropertyValue(navigation);
				if (propValue is STK_INVENTARIO_SETOR)
					return new List<STK_INVENTARIO_SETOR> { propValue as STK_INVENTARIO_SETOR}.AsQueryable();
				else
					return (propValue as IEnumerable<STK_INVENTARIO_SETOR> ?? Enumerable.Empty<STK_INVENTARIO_SETOR>()).AsQueryable();
			}

			// Null is returned when no inventory count has the key.
			return null;
		}

		/// <summary>
		/// MVD_DOCUMENTO_TIPO A PARTIR DE STK_COLETA
		/// </summary>
		/// <param name="key">Id da STK_COLETA relacionada ao recurso que se deseja consultar a MVD_DOCUMENTO_TIPO</param>
		/// <param name="navigation">por convenção, deve ser igual ao nome do método que contém o generic type relacionado ao objeto desejado nas propriedades de navegação</param>
		/// <returns>Altera o retorno para dados relacionados ao recurso que estão mapeados nas propriedades de seu objeto</returns>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<MVD_DOCUMENTO_TIPO> GetSTK_COLETA__MVD_DOCUMENTO_TIPO([FromODataUri] int key, [FromODataUri] string navigation)
		{
			// This loads the document type of the count.
			var STK_COLETA = Context.STK_COLETA.Include(navigation).FirstOrDefault(e => e.ID_COLETA == key);
			if (STK_COLETA != null)
			{
				// A single document type is wrapped in a list, and a collection is passed through.
				var propValue = STK_COLETA.GetPropertyValue(navigation);
				if (propValue is MVD_DOCUMENTO_TIPO)
					return new List<MVD_DOCUMENTO_TIPO> { propValue as MVD_DOCUMENTO_TIPO}.AsQueryable();
				else
					return (propValue as IEnumerable<MVD_DOCUMENTO_TIPO> ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
			}

			// Null is returned when no inventory count has the key.
			return null;
		}
	}
}
