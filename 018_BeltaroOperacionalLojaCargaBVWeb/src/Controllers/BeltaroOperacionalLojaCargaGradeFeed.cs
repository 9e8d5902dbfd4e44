using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Linq = System.Linq.Expressions;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Grade;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
  ///<summary>
	/// WebAPI Controller para acesso da camada de comunicação OData.
	/// GradeFeed
  /// </summary>
	/// <example>
	/// <code>
  /// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed
  /// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed(key)
  /// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed?entitySearch
  /// </code>
	/// </example>
	public class BeltaroOperacionalLojaCargaGradeFeedController : System.Web.Http.OData.ODataController
	{
		private GradeDomainService _context;

    /// <summary>
		/// Contexto.
		/// </summary>
		public GradeDomainService Context
		{
			get 
			{
				if (_context == null)
				{
					_context = new GradeDomainService();
					// Importante: A camada Feed sempre força esta propriedade para true 
          // para que possa existir i18n dos erros de negócio e validacoes. 
          _context.IsSecure = true;
				}
				return _context;
			}
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed(key)
		
		/// <summary>
		/// Obtém instância de PrdGrade por chave primária (EF DBContext).
		/// </summary>
		/// <param name="key0">key0</param>
		/// <returns>Objeto de PrdGrade.</returns>
		[EnableQuery()]
		public IQueryable<PrdGrade> GetPrdGradeById([FromODataUri] System.Int32 key0)
		{ 
			var result = Context.GetPrdGradeByKey(key0);
			if (result != null) return (new PrdGrade[] { result }).AsQueryable();
			else return null;
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed?entitySearch
		
		/// <summary>
		/// Obtém coleção de PrdGrade por critérios informados (EntitySearch EntitySearch by FilterDescriptors).
		/// </summary>
		/// <param name="jEntitySearch">jEntitySearch</param>
		/// <returns>Coleção de PrdGrade.</returns>
		[EnableQuery()]
		public IQueryable<PrdGrade> GetPrdGradeByEntitySearch([FromODataUri] System.String jEntitySearch)
		{ 
			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var result = Context.GetPrdGradeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdGrade), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null) return result.AsQueryable();
			}
			return null;
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed
		
		/// <summary>
		/// Obtém coleção de todos os elementos de PrdGrade.
		/// </summary>
		/// <returns>Coleção de PrdGrade.</returns>
		[EnableQuery(MaxExpansionDepth = 0)]
		public IQueryable<PrdGrade> GetPrdGrade()
		{ 
			return Context.GetPrdGradeByEntitySearchNoAssociations(null).AsQueryable();
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed(key)
		
		/// <summary>
		/// Obtém instância de PrdGradePosicao por chave primária (EF DBContext).
		/// </summary>
		/// <param name="key0">key0</param>
		/// <returns>Objeto de PrdGradePosicao.</returns>
		[EnableQuery()]
		public IQueryable<PrdGradePosicao> GetPrdGradePosicaoById([FromODataUri] System.Int32 key0)
		{ 
			var result = Context.GetPrdGradePosicaoByKey(key0);
			if (result != null) return (new PrdGradePosicao[] { result }).AsQueryable();
			else return null;
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed?entitySearch
		
		/// <summary>
		/// Obtém coleção de PrdGradePosicao por critérios informados (EntitySearch EntitySearch by FilterDescriptors).
		/// </summary>
		/// <param name="jEntitySearch">jEntitySearch</param>
		/// <returns>Coleção de PrdGradePosicao.</returns>
		[EnableQuery()]
		public IQueryable<PrdGradePosicao> GetPrdGradePosicaoByEntitySearch([FromODataUri] System.String jEntitySearch)
		{ 
			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var result = Context.GetPrdGradePosicaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdGradePosicao), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null) return result.AsQueryable();
			}
			return null;
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed
		
		/// <summary>
		/// Obtém coleção de todos os elementos de PrdGradePosicao.
		/// </summary>
		/// <returns>Coleção de PrdGradePosicao.</returns>
		[EnableQuery(MaxExpansionDepth = 0)]
		public IQueryable<PrdGradePosicao> GetPrdGradePosicao()
		{ 
			return Context.GetPrdGradePosicaoByEntitySearchNoAssociations(null).AsQueryable();
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed(key)
		
		/// <summary>
		/// Obtém instância de LjvLoteBancoLoja por chave primária (EF DBContext).
		/// </summary>
		/// <param name="key0">key0</param>
		/// <returns>Objeto de LjvLoteBancoLoja.</returns>
		[EnableQuery()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] System.Int64 key0)
		{ 
			var result = Context.GetLjvLoteBancoLojaByKey(key0);
			if (result != null) return (new LjvLoteBancoLoja[] { result }).AsQueryable();
			else return null;
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed?entitySearch
		
		/// <summary>
		/// Obtém coleção de LjvLoteBancoLoja por critérios informados (EntitySearch EntitySearch by FilterDescriptors).
		/// </summary>
		/// <param name="jEntitySearch">jEntitySearch</param>
		/// <returns>Coleção de LjvLoteBancoLoja.</returns>
		[EnableQuery()]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] System.String jEntitySearch)
		{ 
			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var result = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null) return result.AsQueryable();
			}
			return null;
		}

		// GET http://localhost/BeltaroOperacionalLojaCargaWebAPIDS/api/BeltaroOperacionalLojaCargaGradeFeed
		
		/// <summary>
		/// Obtém coleção de todos os elementos de LjvLoteBancoLoja.
		/// </summary>
		/// <returns>Coleção de LjvLoteBancoLoja.</returns>
		[EnableQuery(MaxExpansionDepth = 0)]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{ 
			return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null).AsQueryable();
		}
	}

  /// <summary>
	/// AuthorizeAttribute coringa da Feed, que aceita todas as permissões.
	/// </summary>
	public class BeltaroOperacionalLojaCargaGradeControllerAuthorizeAttribute : AuthorizeAttribute
	{
    protected override bool IsAuthorized(HttpActionContext actionContext)
    {
      return true;
    }
	}
}
