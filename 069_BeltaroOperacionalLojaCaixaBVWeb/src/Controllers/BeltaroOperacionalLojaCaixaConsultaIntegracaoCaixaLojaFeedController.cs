using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Net.Http;
using System.Web.Http.OData;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Basic authentication is applied to the whole controller. Each action also carries its own
    /// authorize attribute, so a new action needs that attribute to get the same check.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaFeedController : ODataController 
    {
		#region Context member
		
		// Member de contexto para evitar recriação no controler em várias operações	
		private ConsultaIntegracaoCaixaLojaDomainService _context = null;
		/// <summary>
		/// The service is created lazily and kept for the life of this controller instance, so
		/// every action on one request shares a single domain service. Code that reads the field
		/// instead of the property depends on this getter having run at least once.
		/// </summary>
		public ConsultaIntegracaoCaixaLojaDomainService Context
		{
			get
			{
				// Se ainda não foi instanciada.. instancia!
				if (_context == null)
				{
					_context = new ConsultaIntegracaoCaixaLojaDomainService();
					// Every instance this controller creates has IsSecure set before the first
					// query is issued. Set it before handing the service out, so no call runs on
					// an instance without it.
					_context.IsSecure = true;
				}
					
				// Retorna o contexto criado
				return _context;
			}
		}
		#endregion
		
		#region OData methods Filtro ConferenciaTotais ConferenciaCaixaLancamentoLoja ConferenciaCaixasLoja ConferenciaVendaAtendimentoLoja ConferenciaVendasLoja LjvAtendimentoPgtoLoja LjvCaixaLancamentoLoja LjvAtendimentoPgtoAlteracao

		#region Filtro
		/// <summary>
        /// Get Filtro by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with Filtro by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<Filtro> GetFiltroById([FromODataUri] int key0)
		{		
			// The key is the int primary key of Filtro. A missing record yields null, not an empty
			// sequence.
			Filtro q = Context.GetFiltroByKey(key0);
			if (q != null)
				return new Filtro[]{q}.AsQueryable();
			else return null;
		}
		
		/// <summary>
		/// Gets Filtro list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with Filtro</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<Filtro> GetFiltroByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			// A null or empty search skips decoding entirely and falls through to return null,
			// rather than returning every record. Clients that want the full list must call
			// GetFiltro instead.
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				// The search argument arrives as Base64 text and is turned back into a UTF-8
				// string here. Input that is not valid Base64 makes Convert.FromBase64String throw
				// a FormatException, which is not caught in this action. The decoded text replaces
				// the parameter and is passed twice: once parsed into an EntitySearch for Filtro
				// and once as raw text.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The three false flags are passed the same way for every entity type in this
				// controller. The decoded text is also forwarded alongside the parsed
				// EntitySearch, so both must come from the same decoded string.
				IEnumerable<Filtro> q = Context.GetFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Filtro),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			// Reached both for an empty argument and when the service returns null. The caller
			// cannot tell these two cases apart.
			return null;
		}
		
		/// <summary>
		/// Gets all Filtro
        /// </summary>
		/// <returns>List with Filtro</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<Filtro> GetFiltro()
		{				
			// Calling the search method with no arguments returns every Filtro row without
			// associations. No paging or limit is applied in this action.
			return Context.GetFiltroByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region ConferenciaTotais
/// <summary>
        /// Gets a references of ConferenciaTotais from Filtro
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaTotais</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaTotais> GetFiltro__ConferenciaTotais(int key0, string navigation)
        {				
            Filtro p = Context.GetFiltroByKey(key0);
            // The navigation name must match the list property exactly, case included, or null is
            // returned even when the parent exists.
            if (p != null && navigation == "ConferenciaTotaisList")
            {
				// _context is used directly here instead of Context. It is non-null only because
				// Context.GetFiltroByKey above already ran the lazy getter, so the key lookup must
				// stay before this line.
				p.FillDetails(_context, null, null, new string[]{"ConferenciaTotais"});
				return p.ConferenciaTotaisList.AsQueryable();
			}
			else return null;
        }
		#endregion
		#region ConferenciaTotais
		/// <summary>
        /// Get ConferenciaTotais by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with ConferenciaTotais by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaTotais> GetConferenciaTotaisById([FromODataUri] int key0)
		{		
			ConferenciaTotais q = Context.GetConferenciaTotaisByKey(key0);
			if (q != null)
				return new ConferenciaTotais[]{q}.AsQueryable();
			else return null;
		}
		
		/// <summary>
		/// Gets ConferenciaTotais list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with ConferenciaTotais</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaTotais> GetConferenciaTotaisByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IEnumerable<ConferenciaTotais> q = Context.GetConferenciaTotaisByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaTotais),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all ConferenciaTotais
        /// </summary>
		/// <returns>List with ConferenciaTotais</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaTotais> GetConferenciaTotais()
		{				
			// Returns all rows unfiltered through the no-argument overload. Related lists are not
			// filled here.
			return Context.GetConferenciaTotaisByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region Filtro
/// <summary>
        /// Gets a references of Filtro from ConferenciaTotais
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with Filtro</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<Filtro> GetConferenciaTotais__Filtro(int key0, string navigation)
        {				
            ConferenciaTotais p = Context.GetConferenciaTotaisByKey(key0);
            // Filtro is a single parent, so the property name has no List suffix. It is wrapped in
            // a one-element array to fit the IQueryable return shape. If LoadParent finds no
            // parent, the array holds one null element, not an empty sequence.
            if (p != null && navigation == "Filtro")
            {
				// LoadParent receives _context rather than Context. That only works because the
				// key lookup above went through the getter and created the instance, so keep that
				// call first.
				p.LoadParent(_context);
				return new Filtro[] {p.Filtro}.AsQueryable();
			}
			else return null;
        }
		#endregion
		#region ConferenciaCaixasLoja
/// <summary>
        /// Gets a references of ConferenciaCaixasLoja from ConferenciaTotais
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaCaixasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaTotais__ConferenciaCaixasLoja(int key0, string navigation)
        {				
            ConferenciaTotais p = Context.GetConferenciaTotaisByKey(key0);
            // The list property name must match exactly, with the List suffix. The parent row must
            // exist before its details are filled.
            if (p != null && navigation == "ConferenciaCaixasLojaList")
            {
				// The field is passed instead of the property, relying on the preceding Context
				// call to have created the service. Moving this above the lookup would pass null.
				p.FillDetails(_context, null, null, new string[]{"ConferenciaCaixasLoja"});
				return p.ConferenciaCaixasLojaList.AsQueryable();
			}
			else return null;
        }
		#endregion
		#region ConferenciaVendasLoja
/// <summary>
        /// Gets a references of ConferenciaVendasLoja from ConferenciaTotais
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaVendasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendasLoja> GetConferenciaTotais__ConferenciaVendasLoja(int key0, string navigation)
        {				
            ConferenciaTotais p = Context.GetConferenciaTotaisByKey(key0);
            // Any other navigation name, or a missing parent, returns null.
            if (p != null && navigation == "ConferenciaVendasLojaList")
            {
				// Same ordering rule as the other navigation methods. The field is filled only
				// after Context.GetConferenciaTotaisByKey has run in this request.
				p.FillDetails(_context, null, null, new string[]{"ConferenciaVendasLoja"});
				return p.ConferenciaVendasLojaList.AsQueryable();
			}
			else return null;
        }
		#endregion
		#region ConferenciaCaixaLancamentoLoja
		/// <summary>
        /// Get ConferenciaCaixaLancamentoLoja by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with ConferenciaCaixaLancamentoLoja by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaById([FromODataUri] Guid key0)
		{		
			return null;
		}
		
		/// <summary>
		/// Gets ConferenciaCaixaLancamentoLoja list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with ConferenciaCaixaLancamentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			// Same decoding contract as the other search actions: empty input returns null, and
			// invalid Base64 throws a FormatException.
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IEnumerable<ConferenciaCaixaLancamentoLoja> q = Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamentoLoja),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all ConferenciaCaixaLancamentoLoja
        /// </summary>
		/// <returns>List with ConferenciaCaixaLancamentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLoja()
		{				
			// Unfiltered listing of every cash entry record. Associations are not loaded.
			return Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region ConferenciaCaixasLoja
		/// <summary>
        /// Gets a references of ConferenciaCaixasLoja from ConferenciaCaixaLancamentoLoja
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaCaixasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixaLancamentoLoja__ConferenciaCaixasLoja(Guid key0, string navigation)
        {				
            return null;
        }
		#endregion
		#region ConferenciaCaixasLoja
		/// <summary>
        /// Get ConferenciaCaixasLoja by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with ConferenciaCaixasLoja by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaById([FromODataUri] Guid key0)
		{		
			return null;
		}
		
		/// <summary>
		/// Gets ConferenciaCaixasLoja list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with ConferenciaCaixasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			// Empty search text returns null. Decoding and parsing follow the same steps as the
			// Filtro search.
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IEnumerable<ConferenciaCaixasLoja> q = Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixasLoja),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all ConferenciaCaixasLoja
        /// </summary>
		/// <returns>List with ConferenciaCaixasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLoja()
		{				
			// Unfiltered listing of every till closing record.
			return Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region ConferenciaTotais
		/// <summary>
        /// Gets a references of ConferenciaTotais from ConferenciaCaixasLoja
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaTotais</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaTotais> GetConferenciaCaixasLoja__ConferenciaTotais(Guid key0, string navigation)
        {				
            return null;
        }
		#endregion
		#region ConferenciaCaixaLancamentoLoja
		/// <summary>
        /// Gets a references of ConferenciaCaixaLancamentoLoja from ConferenciaCaixasLoja
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaCaixaLancamentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixasLoja__ConferenciaCaixaLancamentoLoja(Guid key0, string navigation)
        {				
            return null;
        }
		#endregion
		#region ConferenciaVendaAtendimentoLoja
		/// <summary>
        /// Get ConferenciaVendaAtendimentoLoja by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with ConferenciaVendaAtendimentoLoja by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaById([FromODataUri] Guid key0)
		{		
			return null;
		}
		
		/// <summary>
		/// Gets ConferenciaVendaAtendimentoLoja list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with ConferenciaVendaAtendimentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			// Empty search text returns null. Otherwise the text is decoded from Base64 and parsed
			// against ConferenciaVendaAtendimentoLoja.
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IEnumerable<ConferenciaVendaAtendimentoLoja> q = Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendaAtendimentoLoja),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all ConferenciaVendaAtendimentoLoja
        /// </summary>
		/// <returns>List with ConferenciaVendaAtendimentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLoja()
		{				
			// Unfiltered listing of every service sale record.
			return Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region ConferenciaVendasLoja
		/// <summary>
        /// Gets a references of ConferenciaVendasLoja from ConferenciaVendaAtendimentoLoja
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaVendasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendasLoja> GetConferenciaVendaAtendimentoLoja__ConferenciaVendasLoja(Guid key0, string navigation)
        {				
            return null;
        }
		#endregion
		#region LjvAtendimentoPgtoAlteracao
		/// <summary>
        /// Gets a references of LjvAtendimentoPgtoAlteracao from ConferenciaVendaAtendimentoLoja
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with LjvAtendimentoPgtoAlteracao</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetConferenciaVendaAtendimentoLoja__LjvAtendimentoPgtoAlteracao(Guid key0, string navigation)
        {				
            return null;
        }
		#endregion
		#region ConferenciaVendasLoja
		/// <summary>
        /// Get ConferenciaVendasLoja by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with ConferenciaVendasLoja by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLojaById([FromODataUri] Guid key0)
		{		
			return null;
		}
		
		/// <summary>
		/// Gets ConferenciaVendasLoja list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with ConferenciaVendasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			// Empty search text returns null. Otherwise the decoded text is parsed against
			// ConferenciaVendasLoja.
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IEnumerable<ConferenciaVendasLoja> q = Context.GetConferenciaVendasLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendasLoja),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all ConferenciaVendasLoja
        /// </summary>
		/// <returns>List with ConferenciaVendasLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLoja()
		{				
			// Unfiltered listing of every sale record.
			return Context.GetConferenciaVendasLojaByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region ConferenciaTotais
		/// <summary>
        /// Gets a references of ConferenciaTotais from ConferenciaVendasLoja
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaTotais</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaTotais> GetConferenciaVendasLoja__ConferenciaTotais(Guid key0, string navigation)
        {				
            return null;
        }
		#endregion
		#region ConferenciaVendaAtendimentoLoja
		/// <summary>
        /// Gets a references of ConferenciaVendaAtendimentoLoja from ConferenciaVendasLoja
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaVendaAtendimentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendasLoja__ConferenciaVendaAtendimentoLoja(Guid key0, string navigation)
        {				
            return null;
        }
		#endregion
		#region LjvAtendimentoPgtoLoja
		/// <summary>
        /// Get LjvAtendimentoPgtoLoja by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with LjvAtendimentoPgtoLoja by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaById([FromODataUri] long key0)
		{		
			// This entity is keyed by a long, unlike the int-keyed Filtro and ConferenciaTotais.
			LjvAtendimentoPgtoLoja q = Context.GetLjvAtendimentoPgtoLojaByKey(key0);
			if (q != null)
				return new LjvAtendimentoPgtoLoja[]{q}.AsQueryable();
			else return null;
		}
		
		/// <summary>
		/// Gets LjvAtendimentoPgtoLoja list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with LjvAtendimentoPgtoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// For this type the service already returns an IQueryable, so the AsQueryable
				// below returns the same sequence without wrapping it again.
				IQueryable<LjvAtendimentoPgtoLoja> q = Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLoja),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all LjvAtendimentoPgtoLoja
        /// </summary>
		/// <returns>List with LjvAtendimentoPgtoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLoja()
		{				
			// Unfiltered listing of every service payment record.
			return Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region LjvCaixaLancamentoLoja
		/// <summary>
        /// Get LjvCaixaLancamentoLoja by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with LjvCaixaLancamentoLoja by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaById([FromODataUri] long key0)
		{		
			// The key is a long. A missing row returns null, not an empty set.
			LjvCaixaLancamentoLoja q = Context.GetLjvCaixaLancamentoLojaByKey(key0);
			if (q != null)
				return new LjvCaixaLancamentoLoja[]{q}.AsQueryable();
			else return null;
		}
		
		/// <summary>
		/// Gets LjvCaixaLancamentoLoja list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with LjvCaixaLancamentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The service result is already an IQueryable here, so the query shape is decided
				// by the service, not by this action.
				IQueryable<LjvCaixaLancamentoLoja> q = Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoLoja),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all LjvCaixaLancamentoLoja
        /// </summary>
		/// <returns>List with LjvCaixaLancamentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLoja()
		{				
			// Unfiltered listing of every cash entry record for the Ljv type.
			return Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region LjvAtendimentoPgtoAlteracao
		/// <summary>
        /// Get LjvAtendimentoPgtoAlteracao by primary key
        /// </summary>
        /// <param name="key0">EntitySearch primary key</param>
        /// <returns>List with LjvAtendimentoPgtoAlteracao by primary key</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoById([FromODataUri] int key0)
		{		
			// The key is an int for this entity. A null lookup result is returned as null.
			LjvAtendimentoPgtoAlteracao q = Context.GetLjvAtendimentoPgtoAlteracaoByKey(key0);
			if (q != null)
				return new LjvAtendimentoPgtoAlteracao[]{q}.AsQueryable();
			else return null;
		}
		
		/// <summary>
		/// Gets LjvAtendimentoPgtoAlteracao list by EntitySearch
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch URI</param>
		/// <returns>List with LjvAtendimentoPgtoAlteracao</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch([FromODataUri] string jEntitySearch)
		{	
			if (!jEntitySearch.IsNullOrEmpty())
			{		
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The service returns an IQueryable for this type, the same as the other Ljv
				// search actions.
				IQueryable<LjvAtendimentoPgtoAlteracao> q = Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao),jEntitySearch, false, false, false), jEntitySearch);
				if (q != null)
					return q.AsQueryable();
			}
			
			return null;
		}
		
		/// <summary>
		/// Gets all LjvAtendimentoPgtoAlteracao
        /// </summary>
		/// <returns>List with LjvAtendimentoPgtoAlteracao</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao()
		{				
			// Unfiltered listing of every payment change record.
			return Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations().AsQueryable();
		}
		#endregion
		#region ConferenciaVendaAtendimentoLoja
		/// <summary>
        /// Gets a references of ConferenciaVendaAtendimentoLoja from LjvAtendimentoPgtoAlteracao
        /// </summary>
        /// <param name="key0">Link's parent primary key</param>
        /// <param name="navigation">List navigation attribute name</param>
        /// <returns>List with ConferenciaVendaAtendimentoLoja</returns>
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorize]
        public IQueryable<ConferenciaVendaAtendimentoLoja> GetLjvAtendimentoPgtoAlteracao__ConferenciaVendaAtendimentoLoja(int key0, string navigation)
        {				
            LjvAtendimentoPgtoAlteracao p = Context.GetLjvAtendimentoPgtoAlteracaoByKey(key0);
            // The name is singular because this is a parent reference. The result is a one-element
            // array, which may hold null if no parent was loaded.
            if (p != null && navigation == "ConferenciaVendaAtendimentoLoja")
            {
				// The _context passed here was created by the Context call two lines up. Keep the
				// lookup first or LoadParent receives null.
				p.LoadParent(_context);
				return new ConferenciaVendaAtendimentoLoja[] {p.ConferenciaVendaAtendimentoLoja}.AsQueryable();
			}
			else return null;
        }
		#endregion
		#endregion
    }
}
