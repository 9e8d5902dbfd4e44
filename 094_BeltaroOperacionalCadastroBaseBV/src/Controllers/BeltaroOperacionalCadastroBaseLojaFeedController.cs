#pragma warning disable 1591

using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Operacional.CadastroBase.BV.Loja;
using System.Resources;
using Beltaro.Tools;
using System.Data.Common;
using Beltaro.Data;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalCadastroBaseLojaFeedController : ODataController
    {
        private LojaDomainService _context;
        public LojaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new LojaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// Pega um LjvLoja pela chave primária.
        /// </summary>
        /// <param name="key0">A chave primária.</param>
        public IQueryable<LjvLoja> GetLjvLojaById([FromODataUri]global::System.Int32 key0)
        {
            var item = Context.GetLjvLojaByKey(key0);
            if (item != null)
                return new[] { item }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Filtrar LjvLoja pelos parâmetros definidos.
        /// </summary>
        /// <param name="jEntitySearch">Busca no formato JSON.</param>
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch([FromODataUri]global::System.String jEntitySearch)
        {
            // DECODE BASE 64 (simpflica o transporte de caracteres especiais
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false);
                var result = Context.GetLjvLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pega a lista de todos os LjvLoja.
        /// </summary>
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            var result = Context.GetLjvLojaByEntitySearchNoAssociations((string)null, "");
            return result.AsQueryable();
        }

        /// <summary>
        /// Pega a lista de navegação LjvLoja.LjvTerminalList.
        /// </summary>
        /// <param name="key0">A chave primária de LjvLoja.</param>
        /// <param name="navigation">A navegação. Deve ser LjvTerminalList.</param>
        public IQueryable<LjvTerminal> GetLjvLoja__LjvTerminal(int key0, string navigation)
        {
            var item = Context.GetLjvLojaByKey(key0);
            if (item != null && navigation == "LjvTerminalList")
            {
                item.FillDetails(_context, null, null, new [] { "LjvTerminal" }, 0);
                return item.LjvTerminalList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Pega a lista de navegação LjvLoja.LjvLojaAtributoList.
        /// </summary>
        /// <param name="key0">A chave primária de LjvLoja.</param>
        /// <param name="navigation">A navegação. Deve ser LjvLojaAtributoList.</param>
        public IQueryable<LjvLojaAtributo> GetLjvLoja__LjvLojaAtributo(int key0, string navigation)
        {
            var item = Context.GetLjvLojaByKey(key0);
            if (item != null && navigation == "LjvLojaAtributoList")
            {
                item.FillDetails(_context, null, null, new [] { "LjvLojaAtributo" }, 0);
                return item.LjvLojaAtributoList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Pega a lista de navegação LjvLoja.LjvLojaHorarioList.
        /// </summary>
        /// <param name="key0">A chave primária de LjvLoja.</param>
        /// <param name="navigation">A navegação. Deve ser LjvLojaHorarioList.</param>
        public IQueryable<LjvLojaHorario> GetLjvLoja__LjvLojaHorario(int key0, string navigation)
        {
            var item = Context.GetLjvLojaByKey(key0);
            if (item != null && navigation == "LjvLojaHorarioList")
            {
                item.FillDetails(_context, null, null, new [] { "LjvLojaHorario" }, 0);
                return item.LjvLojaHorarioList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Pega um LjvTerminal pela chave primária.
        /// </summary>
        /// <param name="key0">A chave primária.</param>
        public IQueryable<LjvTerminal> GetLjvTerminalById([FromODataUri]global::System.Int32 key0)
        {
            var item = Context.GetLjvTerminalByKey(key0);
            if (item != null)
                return new[] { item }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Filtrar LjvTerminal pelos parâmetros definidos.
        /// </summary>
        /// <param name="jEntitySearch">Busca no formato JSON.</param>
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearch([FromODataUri]global::System.String jEntitySearch)
        {
            // DECODE BASE 64 (simpflica o transporte de caracteres especiais
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch, false, false, false);
                var result = Context.GetLjvTerminalByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pega a lista de todos os LjvTerminal.
        /// </summary>
        public IQueryable<LjvTerminal> GetLjvTerminal()
        {
            var result = Context.GetLjvTerminalByEntitySearchNoAssociations((string)null, "");
            return result.AsQueryable();
        }

        /// <summary>
        /// Pega a lista de todos os LjvTerminalParentComposition.
        /// </summary>
        public IQueryable<LjvTerminalParentComposition> GetLjvTerminalParentComposition()
        {
            var result = Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations((string)null, "");
            return result.AsQueryable();
        }

        /// <summary>
        /// Filtrar LjvTerminalParentComposition pelos parâmetros definidos.
        /// </summary>
        /// <param name="jEntitySearch">Busca no formato JSON.</param>
        public IQueryable<LjvTerminalParentComposition> GetLjvTerminalParentCompositionByEntitySearch([FromODataUri]global::System.String jEntitySearch)
        {
            // DECODE BASE 64 (simpflica o transporte de caracteres especiais
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

                jEntitySearch = jEntitySearch.Replace("LjvTerminal{", "LjvTerminalParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvTerminalParentComposition{");
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminalParentComposition), jEntitySearch, false, false, false);
                var result = Context.GetLjvTerminalParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pega a lista de navegação LjvTerminal.LjvLoja.
        /// </summary>
        /// <param name="key0">A chave primária de LjvTerminal.</param>
        /// <param name="navigation">A navegação. Deve ser LjvLoja.</param>
        public IQueryable<LjvLoja> GetLjvTerminal__LjvLoja(int key0, string navigation)
        {
            var item = Context.GetLjvTerminalByKey(key0);
            if (item != null && navigation == "LjvLoja")
            {
                item.LoadParent(_context);
                return new[] { item.LjvLoja }.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Pega um LjvLojaAtributo pela chave primária.
        /// </summary>
        /// <param name="key0">A chave primária.</param>
        public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoById([FromODataUri]global::System.Int32 key0)
        {
            var item = Context.GetLjvLojaAtributoByKey(key0);
            if (item != null)
                return new[] { item }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Filtrar LjvLojaAtributo pelos parâmetros definidos.
        /// </summary>
        /// <param name="jEntitySearch">Busca no formato JSON.</param>
        public IQueryable<LjvLojaAtributo> GetLjvLojaAtributoByEntitySearch([FromODataUri]global::System.String jEntitySearch)
        {
            // DECODE BASE 64 (simpflica o transporte de caracteres especiais
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributo), jEntitySearch, false, false, false);
                var result = Context.GetLjvLojaAtributoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pega a lista de todos os LjvLojaAtributo.
        /// </summary>
        public IQueryable<LjvLojaAtributo> GetLjvLojaAtributo()
        {
            var result = Context.GetLjvLojaAtributoByEntitySearchNoAssociations((string)null, "");
            return result.AsQueryable();
        }

        /// <summary>
        /// Pega a lista de todos os LjvLojaAtributoParentComposition.
        /// </summary>
        public IQueryable<LjvLojaAtributoParentComposition> GetLjvLojaAtributoParentComposition()
        {
            var result = Context.GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations((string)null, "");
            return result.AsQueryable();
        }

        /// <summary>
        /// Filtrar LjvLojaAtributoParentComposition pelos parâmetros definidos.
        /// </summary>
        /// <param name="jEntitySearch">Busca no formato JSON.</param>
        public IQueryable<LjvLojaAtributoParentComposition> GetLjvLojaAtributoParentCompositionByEntitySearch([FromODataUri]global::System.String jEntitySearch)
        {
            // DECODE BASE 64 (simpflica o transporte de caracteres especiais
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

                jEntitySearch = jEntitySearch.Replace("LjvLojaAtributo{", "LjvLojaAtributoParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvLojaAtributoParentComposition{");
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaAtributoParentComposition), jEntitySearch, false, false, false);
                var result = Context.GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pega a lista de navegação LjvLojaAtributo.LjvLoja.
        /// </summary>
        /// <param name="key0">A chave primária de LjvLojaAtributo.</param>
        /// <param name="navigation">A navegação. Deve ser LjvLoja.</param>
        public IQueryable<LjvLoja> GetLjvLojaAtributo__LjvLoja(int key0, string navigation)
        {
            var item = Context.GetLjvLojaAtributoByKey(key0);
            if (item != null && navigation == "LjvLoja")
            {
                item.LoadParent(_context);
                return new[] { item.LjvLoja }.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Pega um LjvLojaHorario pela chave primária.
        /// </summary>
        /// <param name="key0">A chave primária.</param>
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioById([FromODataUri]global::System.Int32 key0)
        {
            var item = Context.GetLjvLojaHorarioByKey(key0);
            if (item != null)
                return new[] { item }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Filtrar LjvLojaHorario pelos parâmetros definidos.
        /// </summary>
        /// <param name="jEntitySearch">Busca no formato JSON.</param>
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearch([FromODataUri]global::System.String jEntitySearch)
        {
            // DECODE BASE 64 (simpflica o transporte de caracteres especiais
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario), jEntitySearch, false, false, false);
                var result = Context.GetLjvLojaHorarioByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pega a lista de todos os LjvLojaHorario.
        /// </summary>
        public IQueryable<LjvLojaHorario> GetLjvLojaHorario()
        {
            var result = Context.GetLjvLojaHorarioByEntitySearchNoAssociations((string)null, "");
            return result.AsQueryable();
        }

        /// <summary>
        /// Pega a lista de todos os LjvLojaHorarioParentComposition.
        /// </summary>
        public IQueryable<LjvLojaHorarioParentComposition> GetLjvLojaHorarioParentComposition()
        {
            var result = Context.GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations((string)null, "");
            return result.AsQueryable();
        }

        /// <summary>
        /// Filtrar LjvLojaHorarioParentComposition pelos parâmetros definidos.
        /// </summary>
        /// <param name="jEntitySearch">Busca no formato JSON.</param>
        public IQueryable<LjvLojaHorarioParentComposition> GetLjvLojaHorarioParentCompositionByEntitySearch([FromODataUri]global::System.String jEntitySearch)
        {
            // DECODE BASE 64 (simpflica o transporte de caracteres especiais
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

                jEntitySearch = jEntitySearch.Replace("LjvLojaHorario{", "LjvLojaHorarioParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvLoja{", "LjvLojaHorarioParentComposition{");
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorarioParentComposition), jEntitySearch, false, false, false);
                var result = Context.GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pega a lista de navegação LjvLojaHorario.LjvLoja.
        /// </summary>
        /// <param name="key0">A chave primária de LjvLojaHorario.</param>
        /// <param name="navigation">A navegação. Deve ser LjvLoja.</param>
        public IQueryable<LjvLoja> GetLjvLojaHorario__LjvLoja(int key0, string navigation)
        {
            var item = Context.GetLjvLojaHorarioByKey(key0);
            if (item != null && navigation == "LjvLoja")
            {
                item.LoadParent(_context);
                return new[] { item.LjvLoja }.AsQueryable();
            }
            else
                return null;
        }
    }
}
