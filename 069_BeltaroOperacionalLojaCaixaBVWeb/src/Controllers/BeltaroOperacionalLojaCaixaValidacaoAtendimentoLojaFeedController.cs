/*
 * Serves OData query actions for Filtro and Atendimentos by delegating to a domain service that is
 * created lazily. Each entity has a by-key action, a search action that decodes a Base64
 * parameter, and a list action with no search. Two navigation actions load the related list or
 * parent before returning it. Every action carries the authorize attribute defined at the end of
 * the file.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeedController : ODataController
    {
        /// <summary>
        /// This field is created on first use through Context and reused for the rest of this
        /// controller instance.
        /// </summary>
        private ValidacaoAtendimentoLojaDomainService _context;

        public ValidacaoAtendimentoLojaDomainService Context
        {
            get
            {
                // The service is built only when an action first needs it, and IsSecure is set
                // before any call reaches it.
                if (this._context == null)
                {
                    this._context = new ValidacaoAtendimentoLojaDomainService();
                    this._context.IsSecure = true;
                }

                return this._context;
            }
        }

        // -------------
        // Filtro
        // -------------
        #region BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeed_Filtro

        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Filtro> GetFiltroById([FromODataUri] int key0)
        {
            Filtro entityToGet = this.Context.GetFiltroByKey(key0);
            // A missing key returns null instead of an empty queryable, while a found entity is
            // wrapped in a one-item list.
            return entityToGet != null ? new List<Filtro>() { entityToGet }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Filtro> GetFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter arrives Base64-encoded and is decoded as UTF-8, so "e30=" becomes
                // "{}". Input that is not valid Base64 makes Convert throw FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text is both parsed into a search object for Filtro and passed raw
                // as the second argument.
                IEnumerable<Filtro> result = this.Context.GetFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Filtro), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Filtro> GetFiltro()
        {
            // The call passes no search object and empty text, and the result goes straight to
            // AsQueryable.
            return this.Context.GetFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        #endregion BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeed_Filtro

        #region BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeed_Atendimentos
        // -------------
        // Atendimentos
        // -------------
        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Atendimentos> GetFiltro__Atendimentos(int key0, string navigation)
        {
            Filtro entity = this.Context.GetFiltroByKey(key0);
            // The navigation value must equal AtendimentosList exactly. Any other value, or an
            // unknown key, returns null.
            if (entity != null && navigation == "AtendimentosList")
            {
                // This passes the field _context, which is set only because Context was read on
                // the line above.
                entity.FillDetails(_context, null, null, new string[] { "Atendimentos" });
                return entity.AtendimentosList.AsQueryable();
            }

            return null;
        }

        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Atendimentos> GetAtendimentosById([FromODataUri] int key0)
        {
            Atendimentos entityToGet = this.Context.GetAtendimentosByKey(key0);
            return entityToGet != null ? new List<Atendimentos>() { entityToGet }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Atendimentos> GetAtendimentosByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IEnumerable<Atendimentos> result = this.Context.GetAtendimentosByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Atendimentos), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Atendimentos> GetAtendimentos()
        {
            return this.Context.GetAtendimentosByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        #endregion BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeed_Atendimentos

        // ---------------------------------
        // Detalhes com o Foreign key no child
        // ---------------------------------
        #region BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeed_AtendimentosParentCompositionDetalhadoEm

        [BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorize]
        public IQueryable<Filtro> GetAtendimentos__Filtro(int key0, string navigation)
        {
            var entity = this.Context.GetAtendimentosByKey(key0);
            // Because of nameof, the expected navigation value is the string Filtro.
            if (entity != null && navigation == nameof(Atendimentos.Filtro))
            {
                // Here too, _context is non-null only because GetAtendimentosByKey went through
                // Context first.
                entity.LoadParent(_context);
                // The list holds whatever LoadParent left in entity.Filtro.
                return new List<Filtro>() { entity.Filtro }.AsQueryable();
            }

            return null;
        }
        #endregion BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeed_AtendimentosParentCompositionDetalhadoEm
    }

	public class BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission string is three fixed parts joined by #, then a slash and the action
            // name. For example, GetFiltro is checked as
            // Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja#BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja/GetFiltro.
            // If this returns false, AuthorizeAttribute rejects the request as unauthorized.
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Operacional.Loja.Caixa.BV"}#{"BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja"}#{"BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
