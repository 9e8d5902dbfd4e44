using Beltaro.Operacional.Loja.Carga.BV.Vendedor;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Filters;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.DataService;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller de <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.VendedorDomainService"/>.
    /// </summary>
    public class BeltaroOperacionalLojaCargaVendedorFeedController : ODataController
    {
        private Beltaro.Operacional.Loja.Carga.BV.Vendedor.VendedorDomainService _context;

        /// <summary>
        /// Contexto do domínio de serviços.
        /// </summary>
        public Beltaro.Operacional.Loja.Carga.BV.Vendedor.VendedorDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new Beltaro.Operacional.Loja.Carga.BV.Vendedor.VendedorDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region CatVendedor

        /// <summary>
        /// Retorna a entidade <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor"/> correspondente, através do identificador.
        /// </summary>
        /// <param name="key0">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor"/> a ser retornada.</param>
        public IQueryable<CatVendedor> GetCatVendedorById([FromODataUri()]int key0)
        {
            var result = Context.GetCatVendedorByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros de filtro, ordenação e paginação para busca das informações paginadas, em BASE64, 
        /// podendo ser convertido em uma entidade de busca <see cref="Beltaro.Tools.EntitySearch"/> através da Extension Method 
        /// <see cref="Beltaro.Tools.EntitySearch.ParseFromJEntitySearch"/>.</param>
        public IQueryable<CatVendedor> GetCatVendedorByEntitySearch([FromODataUri()]string jEntitySearch)
        {
            if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor> result = Context.GetCatVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor), jEntitySearch), jEntitySearch);
		        if(result != null)
		            return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedor"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        public IQueryable<CatVendedor> GetCatVendedor()
        {
            return Context.GetCatVendedorByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

        #region CatMetaCenario

        /// <summary>
        /// Retorna a entidade <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario"/> correspondente, através do identificador.
        /// </summary>
        /// <param name="key0">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario"/> a ser retornada.</param>
        public IQueryable<CatMetaCenario> GetCatMetaCenarioById([FromODataUri()]int key0)
        {
            var result = Context.GetCatMetaCenarioByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros de filtro, ordenação e paginação para busca das informações paginadas, em BASE64, 
        /// podendo ser convertido em uma entidade de busca <see cref="Beltaro.Tools.EntitySearch"/> através da Extension Method 
        /// <see cref="Beltaro.Tools.EntitySearch.ParseFromJEntitySearch"/>.</param>
        public IQueryable<CatMetaCenario> GetCatMetaCenarioByEntitySearch([FromODataUri()]string jEntitySearch)
        {
            if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario> result = Context.GetCatMetaCenarioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario), jEntitySearch), jEntitySearch);
		        if(result != null)
		            return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        public IQueryable<CatMetaCenario> GetCatMetaCenario()
        {
            return Context.GetCatMetaCenarioByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

        #region CatMetaValor

        /// <summary>
        /// Retorna a entidade <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor"/> correspondente, através do identificador.
        /// </summary>
        /// <param name="key0">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor"/> a ser retornada.</param>
        public IQueryable<CatMetaValor> GetCatMetaValorById([FromODataUri()]int key0)
        {
            var result = Context.GetCatMetaValorByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros de filtro, ordenação e paginação para busca das informações paginadas, em BASE64, 
        /// podendo ser convertido em uma entidade de busca <see cref="Beltaro.Tools.EntitySearch"/> através da Extension Method 
        /// <see cref="Beltaro.Tools.EntitySearch.ParseFromJEntitySearch"/>.</param>
        public IQueryable<CatMetaValor> GetCatMetaValorByEntitySearch([FromODataUri()]string jEntitySearch)
        {
            if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor> result = Context.GetCatMetaValorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor), jEntitySearch), jEntitySearch);
		        if(result != null)
		            return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        public IQueryable<CatMetaValor> GetCatMetaValor()
        {
            return Context.GetCatMetaValorByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

        #region CatMetaPeriodo

        /// <summary>
        /// Retorna a entidade <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo"/> correspondente, através do identificador.
        /// </summary>
        /// <param name="key0">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo"/> a ser retornada.</param>
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoById([FromODataUri()]int key0)
        {
            var result = Context.GetCatMetaPeriodoByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros de filtro, ordenação e paginação para busca das informações paginadas, em BASE64, 
        /// podendo ser convertido em uma entidade de busca <see cref="Beltaro.Tools.EntitySearch"/> através da Extension Method 
        /// <see cref="Beltaro.Tools.EntitySearch.ParseFromJEntitySearch"/>.</param>
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByEntitySearch([FromODataUri()]string jEntitySearch)
        {
            if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo> result = Context.GetCatMetaPeriodoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo), jEntitySearch), jEntitySearch);
		        if(result != null)
		            return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaPeriodo"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodo()
        {
            return Context.GetCatMetaPeriodoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

        #region CatMetaVendedor

        /// <summary>
        /// Retorna a entidade <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor"/> correspondente, através do identificador.
        /// </summary>
        /// <param name="key0">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor"/> a ser retornada.</param>
        /// <param name="key1">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor"/> a ser retornada.</param>
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorById([FromODataUri()]int key0, [FromODataUri()]int key1)
        {
            var result = Context.GetCatMetaVendedorByKey(key0, key1);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros de filtro, ordenação e paginação para busca das informações paginadas, em BASE64, 
        /// podendo ser convertido em uma entidade de busca <see cref="Beltaro.Tools.EntitySearch"/> através da Extension Method 
        /// <see cref="Beltaro.Tools.EntitySearch.ParseFromJEntitySearch"/>.</param>
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorByEntitySearch([FromODataUri()]string jEntitySearch)
        {
            if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor> result = Context.GetCatMetaVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor), jEntitySearch), jEntitySearch);
		        if(result != null)
		            return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaVendedor"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        public IQueryable<CatMetaVendedor> GetCatMetaVendedor()
        {
            return Context.GetCatMetaVendedorByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

        #region LjvLoteBancoLoja

        /// <summary>
        /// Retorna a entidade <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja"/> correspondente, através do identificador.
        /// </summary>
        /// <param name="key0">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja"/> a ser retornada.</param>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri()]long key0)
        {
            var result = Context.GetLjvLoteBancoLojaByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros de filtro, ordenação e paginação para busca das informações paginadas, em BASE64, 
        /// podendo ser convertido em uma entidade de busca <see cref="Beltaro.Tools.EntitySearch"/> através da Extension Method 
        /// <see cref="Beltaro.Tools.EntitySearch.ParseFromJEntitySearch"/>.</param>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri()]string jEntitySearch)
        {
            if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja> result = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
		        if(result != null)
		            return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

        #region CatVendedorLoja

        /// <summary>
        /// Retorna a entidade <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja"/> correspondente, através do identificador.
        /// </summary>
        /// <param name="key0">Identificador da <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja"/> a ser retornada.</param>
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaById([FromODataUri()]int key0)
        {
            var result = Context.GetCatVendedorLojaByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros de filtro, ordenação e paginação para busca das informações paginadas, em BASE64, 
        /// podendo ser convertido em uma entidade de busca <see cref="Beltaro.Tools.EntitySearch"/> através da Extension Method 
        /// <see cref="Beltaro.Tools.EntitySearch.ParseFromJEntitySearch"/>.</param>
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaByEntitySearch([FromODataUri()]string jEntitySearch)
        {
            if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja> result = Context.GetCatVendedorLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja), jEntitySearch), jEntitySearch);
		        if(result != null)
		            return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna a coleção da entidade de negócio <see cref="Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja"/> correspondente, sem as associações definidas no servidor.
        /// </summary>
        public IQueryable<CatVendedorLoja> GetCatVendedorLoja()
        {
            return Context.GetCatVendedorLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

    }

    /// <summary>
    /// Atributo de autorização do controller <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaVendedorFeedController"/>.
    /// </summary>
    public class BeltaroOperacionalLojaCargaVendedorControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Retorna true se o usuário estiver autorizado ao Controller.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {            
			return true;
        }
    }
}
