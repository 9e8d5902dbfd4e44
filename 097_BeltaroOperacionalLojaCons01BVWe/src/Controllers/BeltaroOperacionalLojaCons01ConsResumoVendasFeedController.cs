/*
 * Serves read-only OData GET actions over the views of the ConsResumoVendas domain service. Each
 * view type gets a group of actions: lookup by key, lookup by entity search, an unfiltered list,
 * and navigation to VResumoVendasFiltro. A request must pass the class-level basic-authentication
 * filter and the authorize attribute on each action. The action then reaches the domain service
 * through the lazily built Context property and returns an IQueryable for Web API OData to
 * serialize. Search actions take their criteria as a Base64 URI segment, decode it to UTF-8 text,
 * parse it into a search for the target type, and pass both the parsed search and the decoded text
 * to the matching NoAssociations query. The Context instance is the only state the actions share,
 * and it lives as long as the controller instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Applies to every action in the class, on top of the authorize attribute that each action
    /// carries on its own.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCons01ConsResumoVendasFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Backing field for Context. It stays null until the first action reads the property. The
        /// VResumoVendas_Venda navigation action is the one place that reads it directly.
        /// </summary>
        private Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService _context;
        /// <summary>
        /// Builds the domain service on first access and returns that same instance on every later
        /// access by this controller. Because Web API creates a controller per request, each
        /// request gets its own service instance.
        /// </summary>
        public Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService();
                    // IsSecure is set before the getter first returns the instance, so no action
                    // here ever receives a service whose IsSecure was left at its default.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja> GetVResumoVendas_LojaById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Returns the VResumoVendas_Loja rows matched by a Base64-encoded search. A null or empty
        /// segment, or a null answer from the service, yields null rather than an empty queryable.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            // IsNullOrEmpty is the Beltaro.Tools extension imported above. When it reports no
            // search text, decoding is skipped and control falls through to the null return.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws FormatException on text that isn't valid Base64,
                // and nothing here catches it. For example, the segment e30= decodes to the bytes
                // 0x7B 0x7D, which UTF-8 reads as the two-character text {}.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text is used twice. ParseFromJEntitySearch turns it into a search
                // bound to the VResumoVendas_Loja type, and the same text goes to the service as
                // the second argument. Every search action in this controller passes the three
                // false flags unchanged.
                var result = Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja), jEntitySearch, false, false, false), jEntitySearch);
                // A null result is not wrapped, because AsQueryable throws ArgumentNullException
                // on null. A non-null but empty result still comes back as an empty queryable, not
                // as null.
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists VResumoVendas_Loja rows with no criteria by sending a null search and empty search
        /// text to the same NoAssociations query that the search action uses.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja> GetVResumoVendas_Loja()
        {
            // The cast types the null as string for overload resolution, so this call binds by a
            // string first argument rather than by the parsed search the search action passes.
            // There is no null guard, so a null from the service would make AsQueryable throw.
            return Context.GetVResumoVendas_LojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Loja__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data> GetVResumoVendas_DataById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Same decode, parse and query sequence as the VResumoVendas_Loja search, bound here to
        /// VResumoVendas_Data and its own NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data> GetVResumoVendas_DataByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Reassigning jEntitySearch means everything after this line, including the
                // service call, sees the decoded text rather than the Base64 form that arrived in
                // the URI.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_DataByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_Data feed. Unlike the search action it has no null check, so a
        /// null from the service surfaces as ArgumentNullException instead of a null response.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data> GetVResumoVendas_Data()
        {
            return Context.GetVResumoVendas_DataByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Data__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_FaixaHoraria. The typeof argument tells the parser which type the
        /// search applies to, so a copy of this action for another view must change the typeof and
        /// the service method together.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The decoded bytes are read as UTF-8 through Encoding.UTF8. That encoding
                // replaces invalid byte sequences with replacement characters instead of throwing,
                // so malformed text reaches the parser rather than failing here.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_FaixaHoraria list, fetched from the service with a null search and
        /// empty search text.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria()
        {
            return Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_FaixaHoraria__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// For VResumoVendas_Atributo01 searches, a missing segment and a null service result both
        /// return null, so callers can't tell the two cases apart from the response.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Padding matters to the decoder: YQ== decodes to the single byte 0x61, the text
                // a, while YQ without padding throws FormatException because its length isn't a
                // multiple of four.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_Atributo01 rows, using the same null-search call shape as the
        /// other list actions.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01> GetVResumoVendas_Atributo01()
        {
            return Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Atributo01__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor> GetVResumoVendas_VendedorById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_Vendedor. The authorize attribute is repeated on each action, so
        /// removing it from one action would leave that action guarded only by the class-level
        /// filter.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URL-safe Base64 characters - and _ are not in the alphabet
                // Convert.FromBase64String accepts, so a segment encoded that way fails with
                // FormatException. Whitespace inside the segment is skipped by the decoder.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // Passes the parsed search for VResumoVendas_Vendedor together with the decoded
                // text to the Vendedor NoAssociations query.
                var result = Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_Vendedor rows, with no null check on the service result.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor> GetVResumoVendas_Vendedor()
        {
            return Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Vendedor__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku> GetVResumoVendas_SkuById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_Sku by decoding the Base64 segment, parsing it against the Sku
        /// type and querying the Sku NoAssociations method. An empty segment short-circuits to
        /// null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku), jEntitySearch, false, false, false), jEntitySearch);
                // Only a non-null result is converted. The IQueryable return type is met by
                // AsQueryable rather than by the service result itself.
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_Sku list from the service's Sku NoAssociations query, called with no
        /// criteria.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku> GetVResumoVendas_Sku()
        {
            return Context.GetVResumoVendas_SkuByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Sku__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }




        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador> GetVResumoVendas_OperadorById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_Operador. Decoding errors and parser errors are not caught, so
        /// either one propagates to Web API instead of producing a null response.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_Operador rows, reusing the Operador search query with a null
        /// search.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador> GetVResumoVendas_Operador()
        {
            return Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Operador__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        /// <summary>
        /// VResumoVendas_Venda is keyed by a long that is looked up through
        /// GetVResumoVendas_VendaByKey. A hit comes back as a queryable holding exactly one
        /// element, and a miss as null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda> GetVResumoVendas_VendaById([System.Web.Http.OData.FromODataUri] long key0)
        {
            var entity = Context.GetVResumoVendas_VendaByKey(key0);
            // Wrapping the single entity in a one-element array keeps the IQueryable return type
            // that the other actions share.
            if (entity != null) return new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda[] { entity }.AsQueryable();
            else return null;
        }

        /// <summary>
        /// Searches VResumoVendas_Venda through the same decode, parse and query sequence used by
        /// the other views.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_Venda rows. The by-key action above uses
        /// GetVResumoVendas_VendaByKey instead, so the two paths reach the service through
        /// different methods.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda> GetVResumoVendas_Venda()
        {
            return Context.GetVResumoVendas_VendaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        /// <summary>
        /// Resolves the VResumoVendasFiltro parent of one VResumoVendas_Venda. The key is a long,
        /// matching GetVResumoVendas_VendaById.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Venda__VResumoVendasFiltro(long key0, string navigation)
        {
            // Reading Context here builds the domain service if it doesn't exist yet. LoadParent
            // below depends on that because it reads the backing field directly.
            var entity = Context.GetVResumoVendas_VendaByKey(key0);
            // The navigation name is compared with ==, an ordinal, case-sensitive match. The
            // lowercase vresumovendasfiltro, any other property name, or a key with no entity all
            // fall to the null branch.
            if (entity != null && navigation == "VResumoVendasFiltro")
            {
                // Passes _context rather than Context. The field is non-null only because Context
                // was read for the key lookup above, so moving this call ahead of that lookup
                // would pass null.
                entity.LoadParent(_context);
                // After the parent is loaded, the entity's VResumoVendasFiltro property is
                // returned as a one-element queryable.
                return new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro[] { entity.VResumoVendasFiltro }.AsQueryable();
            }
            else return null;
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_Cancelamento. The decoded text, not the original Base64 segment,
        /// is what both the parser and the service receive.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_Cancelamento rows. Without a null guard, a null service result
        /// throws instead of returning null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento()
        {
            return Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Cancelamento__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_Devolucao, returning null when the segment is null or empty, or
        /// when the Devolucao query returns null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_Devolucao list, fetched through the Devolucao NoAssociations query
        /// with a null search and empty text.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao> GetVResumoVendas_Devolucao()
        {
            return Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Devolucao__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }





        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_OperacaoVenda. The parse step is tied to the OperacaoVenda type,
        /// so a search written for another view is interpreted against this type's members.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_OperacaoVenda rows from the service.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda()
        {
            return Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_OperacaoVenda__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }




        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_TipoPagamento. Each call reads Context, so repeated searches on
        /// one controller reuse the same service instance.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_TipoPagamento list, with no criteria and no null check.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamento()
        {
            return Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_TipoPagamento__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }




        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_TipoPagamentoPorTerminal through its own parse type and
        /// NoAssociations method, both named after that view.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_TipoPagamentoPorTerminal rows, using the null-search call shape
        /// that selects the string-argument binding.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminal()
        {
            return Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_TipoPagamentoPorTerminal__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }




        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_TipoPagamentoDetalhado. Invalid Base64 throws here before any
        /// parsing or service call happens.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_TipoPagamentoDetalhado list from the service.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhado()
        {
            return Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_TipoPagamentoDetalhado__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }





        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_DevolucaoPorDia. The type passed to the parser and the service
        /// method must name the same view, or the parsed search won't match the rows queried.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_DevolucaoPorDia rows. A null service result makes AsQueryable
        /// throw.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia()
        {
            return Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_DevolucaoPorDia__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_DevolucaoPorTerminal with the same null rules as the other search
        /// actions: no segment or no result gives null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_DevolucaoPorTerminal list, called with a null search and empty text.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal()
        {
            return Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_DevolucaoPorTerminal__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_DevolucaoPorOperador. The search text is first decoded from
        /// Base64 and then read as UTF-8 before it is parsed.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_DevolucaoPorOperador rows from the service.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador()
        {
            return Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_DevolucaoPorOperador__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }




        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno> GetVResumoVendas_MesAnoById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_MesAno. An empty but non-null result comes back as an empty
        /// queryable, while a null result comes back as null.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_MesAno list, with no criteria applied.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno> GetVResumoVendas_MesAno()
        {
            return Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_MesAno__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit> GetVResumoVendas_KitById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_Kit by parsing the decoded text against the Kit type and querying
        /// the Kit NoAssociations method.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_KitByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Unfiltered VResumoVendas_Kit rows. There is no null guard, unlike the Kit search action.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit> GetVResumoVendas_Kit()
        {
            return Context.GetVResumoVendas_KitByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_Kit__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }



        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku> GetVResumoVendas_KitSkuById([System.Web.Http.OData.FromODataUri] System.Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Searches VResumoVendas_KitSku. This is a separate view from VResumoVendas_Kit, with its
        /// own parse type and service method, so changing one doesn't affect the other.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku), jEntitySearch, false, false, false), jEntitySearch);
                if(result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Full VResumoVendas_KitSku list, fetched through the KitSku NoAssociations query with a
        /// null search and empty text.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku> GetVResumoVendas_KitSku()
        {
            return Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendas_KitSku__VResumoVendasFiltro(System.Guid key0, string navigation)
        {
            return null;
        }
    }
}
