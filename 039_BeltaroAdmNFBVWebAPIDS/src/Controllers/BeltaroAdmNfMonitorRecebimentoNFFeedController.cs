using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.WebAPI.DS.Controllers;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Requests must pass basic authentication before any action runs. Each action also carries its
    /// own authorize attribute, so both checks apply.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfMonitorRecebimentoNFFeedController : ODataController
    {

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _context;

        public Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService Context
        {
            get
            {
                // The domain service is created once per controller instance, on first access, and
                // then reused by every action in that request. Actions that pass _context directly
                // rely on this property having been read first.
                if (_context == null)
                {
                    _context = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService();
                    // The service is marked secure before anything can use it, so every query from
                    // this controller runs with IsSecure already set.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalEntrada a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do LnfNotaFiscalEntrada solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaById([FromODataUri()] System.Int64 key0)
        {
            // A missing key gives null instead of an empty sequence. A found record is wrapped in
            // a one-element array because OData actions here return IQueryable.
            var LnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (LnfNotaFiscalEntrada != null)
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada[] { LnfNotaFiscalEntrada }.AsQueryable();
            else
                return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalEntrada a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            // A null or empty search string skips decoding and the query, and the action returns
            // null.
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The search criteria arrive Base64-encoded so the JSON text can travel inside the
                // OData URI. Input that is not valid Base64 makes Convert.FromBase64String throw
                // FormatException before any query runs. The decoded UTF-8 text replaces the
                // parameter, so the parser and the domain service both receive plain JSON.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is used twice: parsed into an EntitySearch for this entity
                // type, and passed again as raw text. The NoAssociations variant loads only the
                // rows themselves, so callers must use the navigation actions to reach related
                // records.
                var LnfNotaFiscalEntradaList = Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
                if (LnfNotaFiscalEntradaList != null)
                    return LnfNotaFiscalEntradaList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os LnfNotaFiscalEntradas
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            // A null EntitySearch and empty JSON text ask the service for every row of this entity
            // without filtering. Calling AsQueryable on the result throws if the service returns
            // null.
            return Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntrada(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            // The navigation name must match the list property name exactly, including case. Any
            // other value, or an unknown key, returns null without loading anything.
            if (LnfNotaFiscalEntrada != null && navigation == "LnfNotaFiscalItemEntradaList")
            {
                // FillDetails receives _context rather than Context. This only works because the
                // Context call on the line above has already created the service in this request.
                // If that lookup is removed or reordered, _context may still be null here.
                LnfNotaFiscalEntrada.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalItemEntrada" });
                return LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaList.AsQueryable();
            }
            return null;
        }




        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog> GetLnfNotaFiscalEntrada__LnfNotaFiscalLog(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (LnfNotaFiscalEntrada != null && navigation == "LnfNotaFiscalLogList")
            {
                // Only the LnfNotaFiscalLog association is filled, so other lists on the same
                // invoice stay as the service left them.
                LnfNotaFiscalEntrada.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalLog" });
                return LnfNotaFiscalEntrada.LnfNotaFiscalLogList.AsQueryable();
            }
            return null;
        }
        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor> GetLnfNotaFiscalEntrada__TbcFornecedor(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (LnfNotaFiscalEntrada != null && navigation == "TbcFornecedorList")
            {
                // Only the TbcFornecedor association is filled before its list is returned.
                LnfNotaFiscalEntrada.FillDetails(_context, null, null, new string[] { "TbcFornecedor" });
                return LnfNotaFiscalEntrada.TbcFornecedorList.AsQueryable();
            }
            return null;
        }
        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntradaSemItemFiscal(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (LnfNotaFiscalEntrada != null && navigation == "LnfNotaFiscalItemEntradaSemItemFiscalList")
            {
                // Only the LnfNotaFiscalItemEntradaSemItemFiscal association is filled before its
                // list is returned.
                LnfNotaFiscalEntrada.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalItemEntradaSemItemFiscal" });
                return LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaSemItemFiscalList.AsQueryable();
            }
            return null;
        }
        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado> GetLnfNotaFiscalEntrada__CfopNaoRelacionado(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (LnfNotaFiscalEntrada != null && navigation == "CfopNaoRelacionadoList")
            {
                // Only the CfopNaoRelacionado association is filled before its list is returned.
                LnfNotaFiscalEntrada.FillDetails(_context, null, null, new string[] { "CfopNaoRelacionado" });
                return LnfNotaFiscalEntrada.CfopNaoRelacionadoList.AsQueryable();
            }
            return null;
        }
        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalEntrada__LnfNotaFiscalItemEntradaFinalidadeRepetida(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if (LnfNotaFiscalEntrada != null && navigation == "LnfNotaFiscalItemEntradaFinalidadeRepetidaList")
            {
                // Only the LnfNotaFiscalItemEntradaFinalidadeRepetida association is filled before
                // its list is returned.
                LnfNotaFiscalEntrada.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalItemEntradaFinalidadeRepetida" });
                return LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaFinalidadeRepetidaList.AsQueryable();
            }
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntrada a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do LnfNotaFiscalItemEntrada solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaById([FromODataUri()] System.Int64 key0)
        {
            var LnfNotaFiscalItemEntrada = Context.GetLnfNotaFiscalItemEntradaByKey(key0);
            if (LnfNotaFiscalItemEntrada != null)
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada[] { LnfNotaFiscalItemEntrada }.AsQueryable();
            else
                return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntrada a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var LnfNotaFiscalItemEntradaList = Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada), jEntitySearch, false, false, false), jEntitySearch);
                if (LnfNotaFiscalItemEntradaList != null)
                    return LnfNotaFiscalItemEntradaList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os LnfNotaFiscalItemEntradas
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
        {
            // A null search and empty JSON text return every item without filtering.
            return Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalItemEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalEntrada(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalItemEntrada = Context.GetLnfNotaFiscalItemEntradaByKey(key0);
            // This is a parent navigation: the name is singular, without the List suffix used for
            // child collections.
            if (LnfNotaFiscalItemEntrada != null && navigation == "LnfNotaFiscalEntrada")
            {
                // LoadParent is given _context, which the Context call above has already created.
                // It fills the LnfNotaFiscalEntrada property read on the next line. The parent is
                // wrapped in a one-element array so the result has the same IQueryable shape as
                // the list navigations.
                LnfNotaFiscalItemEntrada.LoadParent(_context);
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada[] { LnfNotaFiscalItemEntrada.LnfNotaFiscalEntrada }.AsQueryable();
            }
            return null;
        }
        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalItemEntrada de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntrada__LnfNotaFiscalItemEntradaRomaneio(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalItemEntrada = Context.GetLnfNotaFiscalItemEntradaByKey(key0);
            if (LnfNotaFiscalItemEntrada != null && navigation == "LnfNotaFiscalItemEntradaRomaneioList")
            {
                // Only the romaneio lines of this single item are loaded, through _context, which
                // the Context call above has already set.
                LnfNotaFiscalItemEntrada.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalItemEntradaRomaneio" });
                return LnfNotaFiscalItemEntrada.LnfNotaFiscalItemEntradaRomaneioList.AsQueryable();
            }
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalLog a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do LnfNotaFiscalLog solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog> GetLnfNotaFiscalLogById([FromODataUri()] System.Int32 key0)
        {
            // Log keys are Int32, unlike the Int64 keys of invoices and items.
            var LnfNotaFiscalLog = Context.GetLnfNotaFiscalLogByKey(key0);
            if (LnfNotaFiscalLog != null)
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog[] { LnfNotaFiscalLog }.AsQueryable();
            else
                return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalLog a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var LnfNotaFiscalLogList = Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog), jEntitySearch, false, false, false), jEntitySearch);
                if (LnfNotaFiscalLogList != null)
                    return LnfNotaFiscalLogList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os LnfNotaFiscalLogs
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalLog> GetLnfNotaFiscalLog()
        {
            // A null search and empty JSON text return every log without filtering.
            return Context.GetLnfNotaFiscalLogByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalLog de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetLnfNotaFiscalLog__LnfNotaFiscalEntrada(System.Int32 key0, String navigation)
        {
            var LnfNotaFiscalLog = Context.GetLnfNotaFiscalLogByKey(key0);
            // This parent navigation matches the singular name LnfNotaFiscalEntrada exactly.
            if (LnfNotaFiscalLog != null && navigation == "LnfNotaFiscalEntrada")
            {
                // LoadParent uses _context, which the Context call above has already created.
                LnfNotaFiscalLog.LoadParent(_context);
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada[] { LnfNotaFiscalLog.LnfNotaFiscalEntrada }.AsQueryable();
            }
            return null;
        }

        ///<summary>
        ///Retorna o TbcFornecedor a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do TbcFornecedor solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor> GetTbcFornecedorById([FromODataUri()] System.Guid key0)
        {
            return null;
        }

        ///<summary>
        ///Retorna o TbcFornecedor a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor> GetTbcFornecedorByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var TbcFornecedorList = Context.GetTbcFornecedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor), jEntitySearch, false, false, false), jEntitySearch);
                if (TbcFornecedorList != null)
                    return TbcFornecedorList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os TbcFornecedors
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor> GetTbcFornecedor()
        {
            // A null search and empty JSON text return every supplier without filtering.
            return Context.GetTbcFornecedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao TbcFornecedor de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetTbcFornecedor__LnfNotaFiscalEntrada(System.Guid key0, String navigation)
        {
            return null;
        }
        ///<summary>
        ///Retorna os registros relacionados ao TbcFornecedor de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor> GetTbcFornecedor__LnfNotaFiscalEntradaPorFornecedor(System.Guid key0, String navigation)
        {
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntradaRomaneio a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do LnfNotaFiscalItemEntradaRomaneio solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioById([FromODataUri()] System.Int64 key0)
        {
            var LnfNotaFiscalItemEntradaRomaneio = Context.GetLnfNotaFiscalItemEntradaRomaneioByKey(key0);
            if (LnfNotaFiscalItemEntradaRomaneio != null)
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio[] { LnfNotaFiscalItemEntradaRomaneio }.AsQueryable();
            else
                return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntradaRomaneio a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var LnfNotaFiscalItemEntradaRomaneioList = Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio), jEntitySearch, false, false, false), jEntitySearch);
                if (LnfNotaFiscalItemEntradaRomaneioList != null)
                    return LnfNotaFiscalItemEntradaRomaneioList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os LnfNotaFiscalItemEntradaRomaneios
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio()
        {
            // A null search and empty JSON text return every romaneio line without filtering.
            return Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalItemEntradaRomaneio de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaRomaneio__LnfNotaFiscalItemEntrada(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalItemEntradaRomaneio = Context.GetLnfNotaFiscalItemEntradaRomaneioByKey(key0);
            if (LnfNotaFiscalItemEntradaRomaneio != null && navigation == "LnfNotaFiscalItemEntrada")
            {
                // The item's parent is loaded through _context, which the Context lookup above has
                // already set.
                LnfNotaFiscalItemEntradaRomaneio.LoadParent(_context);
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntrada[] { LnfNotaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntrada }.AsQueryable();
            }
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntradaSemItemFiscal a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do LnfNotaFiscalItemEntradaSemItemFiscal solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalById([FromODataUri()] System.Guid key0)
        {
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntradaSemItemFiscal a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var LnfNotaFiscalItemEntradaSemItemFiscalList = Context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal), jEntitySearch, false, false, false), jEntitySearch);
                if (LnfNotaFiscalItemEntradaSemItemFiscalList != null)
                    return LnfNotaFiscalItemEntradaSemItemFiscalList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os LnfNotaFiscalItemEntradaSemItemFiscals
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscal()
        {
            // A null search and empty JSON text return every row of this entity without filtering.
            return Context.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalItemEntradaSemItemFiscal de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntradaSemItemFiscal__LnfNotaFiscalEntrada(System.Guid key0, String navigation)
        {
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalEntradaPorFornecedor a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do LnfNotaFiscalEntradaPorFornecedor solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorById([FromODataUri()] System.Int64 key0)
        {
            var LnfNotaFiscalEntradaPorFornecedor = Context.GetLnfNotaFiscalEntradaPorFornecedorByKey(key0);
            if (LnfNotaFiscalEntradaPorFornecedor != null)
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor[] { LnfNotaFiscalEntradaPorFornecedor }.AsQueryable();
            else
                return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalEntradaPorFornecedor a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var LnfNotaFiscalEntradaPorFornecedorList = Context.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor), jEntitySearch, false, false, false), jEntitySearch);
                if (LnfNotaFiscalEntradaPorFornecedorList != null)
                    return LnfNotaFiscalEntradaPorFornecedorList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os LnfNotaFiscalEntradaPorFornecedors
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedor()
        {
            // A null search and empty JSON text return every row of this entity without filtering.
            return Context.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalEntradaPorFornecedor de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor> GetLnfNotaFiscalEntradaPorFornecedor__TbcFornecedor(System.Int64 key0, String navigation)
        {
            var LnfNotaFiscalEntradaPorFornecedor = Context.GetLnfNotaFiscalEntradaPorFornecedorByKey(key0);
            // This parent navigation matches the singular name TbcFornecedor exactly.
            if (LnfNotaFiscalEntradaPorFornecedor != null && navigation == "TbcFornecedor")
            {
                // LoadParent fills TbcFornecedor through _context, which the Context call above
                // has already created.
                LnfNotaFiscalEntradaPorFornecedor.LoadParent(_context);
                return new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedor[] { LnfNotaFiscalEntradaPorFornecedor.TbcFornecedor }.AsQueryable();
            }
            return null;
        }

        ///<summary>
        ///Retorna o CfopNaoRelacionado a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do CfopNaoRelacionado solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado> GetCfopNaoRelacionadoById([FromODataUri()] System.Guid key0)
        {
            return null;
        }

        ///<summary>
        ///Retorna o CfopNaoRelacionado a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var CfopNaoRelacionadoList = Context.GetCfopNaoRelacionadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado), jEntitySearch, false, false, false), jEntitySearch);
                if (CfopNaoRelacionadoList != null)
                    return CfopNaoRelacionadoList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os CfopNaoRelacionados
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionado> GetCfopNaoRelacionado()
        {
            // A null search and empty JSON text return every row of this entity without filtering.
            return Context.GetCfopNaoRelacionadoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao CfopNaoRelacionado de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetCfopNaoRelacionado__LnfNotaFiscalEntrada(System.Guid key0, String navigation)
        {
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntradaFinalidadeRepetida a partir do id fornecido.
        ///</summary>
        /// <param name="key0">id do LnfNotaFiscalItemEntradaFinalidadeRepetida solicitado.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaById([FromODataUri()] System.Guid key0)
        {
            return null;
        }

        ///<summary>
        ///Retorna o LnfNotaFiscalItemEntradaFinalidadeRepetida a partir do JEntitySearch fornecido.
        ///</summary>
        /// <param name="jEntitySearch">JEntitySearch que contém os critérios da pesquisa.</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch([FromODataUri()] String jEntitySearch)
        {
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The criteria arrive Base64-encoded, and invalid Base64 throws FormatException
                // before the query runs.
                jEntitySearch = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var LnfNotaFiscalItemEntradaFinalidadeRepetidaList = Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida), jEntitySearch, false, false, false), jEntitySearch);
                if (LnfNotaFiscalItemEntradaFinalidadeRepetidaList != null)
                    return LnfNotaFiscalItemEntradaFinalidadeRepetidaList.AsQueryable();
            }
            return null;
        }



        ///<summary>
        ///Retorna todos os LnfNotaFiscalItemEntradaFinalidadeRepetidas
        ///</summary>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetida()
        {
            // A null search and empty JSON text return every row of this entity without filtering.
            return Context.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        ///<summary>
        ///Retorna os registros relacionados ao LnfNotaFiscalItemEntradaFinalidadeRepetida de acordo com o id e a navegação indicados.
        ///</summary>
        /// <param name="key0">id para consulta</param>
        /// <param name="navigation">propriedade de relacionamento</param>
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada> GetLnfNotaFiscalItemEntradaFinalidadeRepetida__LnfNotaFiscalEntrada(System.Guid key0, String navigation)
        {
            return null;
        }
    }
}
