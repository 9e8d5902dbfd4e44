#region Classe BeltaroOperacionalCadastroBaseVendedorFeedController

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using System;
    using Beltaro.Operacional.CadastroBase.BV.Vendedor;
    using Beltaro.Tools;

    /// <summary>
    /// Classe BeltaroOperacionalCadastroBaseVendedorFeedController
    /// </summary>
    public class BeltaroOperacionalCadastroBaseVendedorFeedController : ODataController
    {
        #region Atributos

        /// <summary>
        /// Atributo de propriedade _context
        /// </summary>
        private VendedorDomainService _context;

        #endregion

        #region Propriedades

        /// <summary>
        /// Obtém a propriedade Context
        /// </summary>
        public VendedorDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new VendedorDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #endregion

        #region Métodos

        #region Entidade LjvVendedor

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <returns>Coleção de LjvVendedor</returns>
        public IQueryable<LjvVendedor> GetLjvVendedorById([FromODataUri] System.Int32 key0)
        {
            var item = Context.GetLjvVendedorByKey(key0);
            if(item != null)
                return new[] { item }.AsQueryable();
            else 
                return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedor.
        /// </summary>
        /// <param name="jEntitySearch">Objeto filtro e paginação</param>
        /// <returns>Coleção de LjvVendedor</returns>        
        public IQueryable<LjvVendedor> GetLjvVendedorByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedor), jEntitySearch, false, false);
                var result = Context.GetLjvVendedorByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if(result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedor.
        /// </summary>
        /// <returns>Coleção de LjvVendedor</returns>
        public IQueryable<LjvVendedor> GetLjvVendedor()
        {
            return Context.GetLjvVendedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna os dados do filho LjvVendedorHorario, do tipo entidade LjvVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do filho</param>
        /// <returns>Coleção de LjvVendedorHorario</returns>
        public IQueryable<LjvVendedorHorario> GetLjvVendedor__LjvVendedorHorario(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvVendedorByKey(key0);
            if (item != null && navigation == "LjvVendedorHorarioList")
            {                
                item.FillDetails(_context, associations: new string[] { "LjvVendedorHorario" });
                return item.LjvVendedorHorarioList.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do filho LjvVendedorLoja, do tipo entidade LjvVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do filho</param>
        /// <returns>Coleção de LjvVendedorLoja</returns>
        public IQueryable<LjvVendedorLoja> GetLjvVendedor__LjvVendedorLoja(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvVendedorByKey(key0);
            if (item != null && navigation == "LjvVendedorLojaList")
            {                
                item.FillDetails(_context, associations: new string[] { "LjvVendedorLoja" });
                return item.LjvVendedorLojaList.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do filho LjvComissaoRegraBaseGerente, do tipo entidade LjvVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do filho</param>
        /// <returns>Coleção de LjvComissaoRegraBaseGerente</returns>
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvVendedor__LjvComissaoRegraBaseGerente(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvVendedorByKey(key0);
            if (item != null && navigation == "LjvComissaoRegraBaseGerenteList")
            {                
                item.FillDetails(_context, associations: new string[] { "LjvComissaoRegraBaseGerente" });
                return item.LjvComissaoRegraBaseGerenteList.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do filho LjvComissaoRegraBaseVendedor, do tipo entidade LjvVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do filho</param>
        /// <returns>Coleção de LjvComissaoRegraBaseVendedor</returns>
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvVendedor__LjvComissaoRegraBaseVendedor(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvVendedorByKey(key0);
            if (item != null && navigation == "LjvComissaoRegraBaseVendedorList")
            {                
                item.FillDetails(_context, associations: new string[] { "LjvComissaoRegraBaseVendedor" });
                return item.LjvComissaoRegraBaseVendedorList.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do filho LjvComissaoRegraBaseOperadorCaixa, do tipo entidade LjvVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do filho</param>
        /// <returns>Coleção de LjvComissaoRegraBaseOperadorCaixa</returns>
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvVendedor__LjvComissaoRegraBaseOperadorCaixa(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvVendedorByKey(key0);
            if (item != null && navigation == "LjvComissaoRegraBaseOperadorCaixaList")
            {                
                item.FillDetails(_context, associations: new string[] { "LjvComissaoRegraBaseOperadorCaixa" });
                return item.LjvComissaoRegraBaseOperadorCaixaList.AsQueryable();
            }

            return null;
        }

        #endregion

        #region Entidade LjvVendedorResult

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorResult.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <returns>Coleção de LjvVendedorResult</returns>
        public IQueryable<LjvVendedorResult> GetLjvVendedorResultById([FromODataUri] System.Int32 key0)
        {
            var item = Context.GetLjvVendedorResultByKey(key0);
            if(item != null)
                return new[] { item }.AsQueryable();
            else 
                return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorResult.
        /// </summary>
        /// <param name="jEntitySearch">Objeto filtro e paginação</param>
        /// <returns>Coleção de LjvVendedorResult</returns>        
        public IQueryable<LjvVendedorResult> GetLjvVendedorResultByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorResult), jEntitySearch, false, false);
                var result = Context.GetLjvVendedorResultByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if(result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorResult.
        /// </summary>
        /// <returns>Coleção de LjvVendedorResult</returns>
        public IQueryable<LjvVendedorResult> GetLjvVendedorResult()
        {
            return Context.GetLjvVendedorResultByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        #endregion

        #region Entidade LjvVendedorHorario

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorHorario.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <returns>Coleção de LjvVendedorHorario</returns>
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioById([FromODataUri] System.Int32 key0)
        {
            var item = Context.GetLjvVendedorHorarioByKey(key0);
            if(item != null)
                return new[] { item }.AsQueryable();
            else 
                return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorHorario.
        /// </summary>
        /// <param name="jEntitySearch">Objeto filtro e paginação</param>
        /// <returns>Coleção de LjvVendedorHorario</returns>        
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorHorario), jEntitySearch, false, false);
                var result = Context.GetLjvVendedorHorarioByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if(result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorHorario.
        /// </summary>
        /// <returns>Coleção de LjvVendedorHorario</returns>
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorario()
        {
            return Context.GetLjvVendedorHorarioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna os dados do pai LjvVendedor, do tipo entidade LjvVendedorHorario.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do pai</param>
        /// <returns>Coleção de LjvVendedor</returns>
        public IQueryable<LjvVendedor> GetLjvVendedorHorario__LjvVendedor(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvVendedorHorarioByKey(key0);
            if (item != null && navigation == "LjvVendedor")
            {
                item.LoadParent(_context);
                return new[] { item.LjvVendedor }.AsQueryable();
            }

            return null;
        }

        #endregion

        #region Entidade LjvVendedorLoja

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorLoja.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <returns>Coleção de LjvVendedorLoja</returns>
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaById([FromODataUri] System.Int32 key0)
        {
            var item = Context.GetLjvVendedorLojaByKey(key0);
            if(item != null)
                return new[] { item }.AsQueryable();
            else 
                return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorLoja.
        /// </summary>
        /// <param name="jEntitySearch">Objeto filtro e paginação</param>
        /// <returns>Coleção de LjvVendedorLoja</returns>        
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvVendedorLoja), jEntitySearch, false, false);
                var result = Context.GetLjvVendedorLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if(result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvVendedorLoja.
        /// </summary>
        /// <returns>Coleção de LjvVendedorLoja</returns>
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLoja()
        {
            return Context.GetLjvVendedorLojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna os dados do pai LjvVendedor, do tipo entidade LjvVendedorLoja.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do pai</param>
        /// <returns>Coleção de LjvVendedor</returns>
        public IQueryable<LjvVendedor> GetLjvVendedorLoja__LjvVendedor(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvVendedorLojaByKey(key0);
            if (item != null && navigation == "LjvVendedor")
            {
                item.LoadParent(_context);
                return new[] { item.LjvVendedor }.AsQueryable();
            }

            return null;
        }

        #endregion

        #region Entidade LjvComissaoRegraBaseGerente

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseGerente.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <returns>Coleção de LjvComissaoRegraBaseGerente</returns>
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteById([FromODataUri] System.Int32 key0)
        {
            var item = Context.GetLjvComissaoRegraBaseGerenteByKey(key0);
            if(item != null)
                return new[] { item }.AsQueryable();
            else 
                return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseGerente.
        /// </summary>
        /// <param name="jEntitySearch">Objeto filtro e paginação</param>
        /// <returns>Coleção de LjvComissaoRegraBaseGerente</returns>        
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseGerente), jEntitySearch, false, false);
                var result = Context.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if(result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseGerente.
        /// </summary>
        /// <returns>Coleção de LjvComissaoRegraBaseGerente</returns>
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerente()
        {
            return Context.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna os dados do pai LjvVendedor, do tipo entidade LjvComissaoRegraBaseGerente.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do pai</param>
        /// <returns>Coleção de LjvVendedor</returns>
        public IQueryable<LjvVendedor> GetLjvComissaoRegraBaseGerente__LjvVendedor(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvComissaoRegraBaseGerenteByKey(key0);
            if (item != null && navigation == "LjvVendedor")
            {
                item.LoadParent(_context);
                return new[] { item.LjvVendedor }.AsQueryable();
            }

            return null;
        }

        #endregion

        #region Entidade LjvComissaoRegraBaseVendedor

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <returns>Coleção de LjvComissaoRegraBaseVendedor</returns>
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorById([FromODataUri] System.Int32 key0)
        {
            var item = Context.GetLjvComissaoRegraBaseVendedorByKey(key0);
            if(item != null)
                return new[] { item }.AsQueryable();
            else 
                return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseVendedor.
        /// </summary>
        /// <param name="jEntitySearch">Objeto filtro e paginação</param>
        /// <returns>Coleção de LjvComissaoRegraBaseVendedor</returns>        
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseVendedor), jEntitySearch, false, false);
                var result = Context.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if(result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseVendedor.
        /// </summary>
        /// <returns>Coleção de LjvComissaoRegraBaseVendedor</returns>
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedor()
        {
            return Context.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna os dados do pai LjvVendedor, do tipo entidade LjvComissaoRegraBaseVendedor.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do pai</param>
        /// <returns>Coleção de LjvVendedor</returns>
        public IQueryable<LjvVendedor> GetLjvComissaoRegraBaseVendedor__LjvVendedor(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvComissaoRegraBaseVendedorByKey(key0);
            if (item != null && navigation == "LjvVendedor")
            {
                item.LoadParent(_context);
                return new[] { item.LjvVendedor }.AsQueryable();
            }

            return null;
        }

        #endregion

        #region Entidade LjvComissaoRegraBaseOperadorCaixa

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseOperadorCaixa.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <returns>Coleção de LjvComissaoRegraBaseOperadorCaixa</returns>
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaById([FromODataUri] System.Int32 key0)
        {
            var item = Context.GetLjvComissaoRegraBaseOperadorCaixaByKey(key0);
            if(item != null)
                return new[] { item }.AsQueryable();
            else 
                return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseOperadorCaixa.
        /// </summary>
        /// <param name="jEntitySearch">Objeto filtro e paginação</param>
        /// <returns>Coleção de LjvComissaoRegraBaseOperadorCaixa</returns>        
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch([FromODataUri] System.String jEntitySearch)
        {
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvComissaoRegraBaseOperadorCaixa), jEntitySearch, false, false);
                var result = Context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if(result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os dados do tipo entidade LjvComissaoRegraBaseOperadorCaixa.
        /// </summary>
        /// <returns>Coleção de LjvComissaoRegraBaseOperadorCaixa</returns>
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixa()
        {
            return Context.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna os dados do pai LjvVendedor, do tipo entidade LjvComissaoRegraBaseOperadorCaixa.
        /// </summary>
        /// <param name="key0">Chave</param>
        /// <param name="navigation">Nome do pai</param>
        /// <returns>Coleção de LjvVendedor</returns>
        public IQueryable<LjvVendedor> GetLjvComissaoRegraBaseOperadorCaixa__LjvVendedor(System.Int32 key0, System.String navigation)
        {
            var item = Context.GetLjvComissaoRegraBaseOperadorCaixaByKey(key0);
            if (item != null && navigation == "LjvVendedor")
            {
                item.LoadParent(_context);
                return new[] { item.LjvVendedor }.AsQueryable();
            }

            return null;
        }

        #endregion

        #endregion
    }
}

#endregion
