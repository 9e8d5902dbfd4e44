#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    using Beltaro.Operacional.Loja.Carga.BV;
    using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
    using Beltaro.Tools;
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Web.Http.OData;

    /// <summary>
    /// This class handles incoming data-centric Web API requests. In Breeze, Web API controllers are typically
    /// the point in the code where there is custom business logic or other custom logic.
    /// </summary>
    public class BeltaroOperacionalLojaCargaMobileDatabaseFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it stays null until Context is first read, and from then on
        /// holds the single service instance that every action on this controller instance uses.
        /// </summary>
        private MobileDatabaseDomainService _context;

        /// <summary>
        /// Actions read this property and never the field, so none of them can reach a service that
        /// has not been built and configured.
        /// </summary>
        public MobileDatabaseDomainService Context
        {
            get
            {
                // A new service is built only when the field holds nothing yet; later reads return
                // the same object, so settings made on it persist between calls on this controller
                // instance.
                if (_context.IsNull())
                {
                    this._context = new MobileDatabaseDomainService();
                    // IsSecure is set before the instance is returned or stored for reuse
                    // elsewhere, so no action ever gets the service with the flag left at the
                    // class's default.
                    this._context.IsSecure = true;
                }

                return this._context;
            }
        }

        /// <summary>
        /// EnableQuery makes OData apply the URL's query options, such as $filter, $orderby, $top
        /// or $select, to the IQueryable this action returns, after the action body has run.
        /// </summary>
        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DatabaseResult> GetDatabaseResultById([System.Web.Http.OData.FromODataUriAttribute()] bool key0)
        {
            // DatabaseResult is keyed by a bool, so this lookup can address at most two records,
            // one for true and one for false.
            var result = Context.GetDatabaseResultByKey(key0);

            // A found record is wrapped in a one-element array so the key lookup returns the same
            // IQueryable shape as the search and listing actions, and query options can still run
            // over it.
            if (result.IsNotNull())
                return (new DatabaseResult[] { result }).AsQueryable();

            // No match gives null, not an empty sequence.
            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DatabaseResult> GetDatabaseResultByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            // A null or empty search skips decoding and returns null without reading Context, so
            // no domain service is built for such a request.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search text arrives Base64-encoded so it can sit inside the URI; for example
                // the UTF-8 text abc arrives as YWJj. Convert.FromBase64String throws
                // FormatException on input that is not valid Base64, and nothing in this action
                // catches it.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text is parsed into an EntitySearch bound to DatabaseResult, and
                // both that parsed object and the decoded text itself are handed to the service
                // query.
                var result = Context.GetDatabaseResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DatabaseResult), jEntitySearch, false, false, false), jEntitySearch);

                // Only a null service result falls through to the final return; an empty but
                // non-null result still comes back as an empty queryable.
                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DatabaseResult> GetDatabaseResult()
        {
            // Casting null to string makes the compiler pick the service overload whose first
            // parameter is a string instead of the one taking an EntitySearch; together with the
            // empty second argument, the service gets no search criteria at all.
            return Context.GetDatabaseResultByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigById([System.Web.Http.OData.FromODataUriAttribute()] int key0)
        {
            // LjvLoteBancoLojaConfig uses a single int key, bound from the OData URI by
            // FromODataUri.
            var result = Context.GetLjvLoteBancoLojaConfigByKey(key0);

            if (result.IsNotNull())
                return (new LjvLoteBancoLojaConfig[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter is overwritten with its decoded form, so from here on the encoded
                // text from the request is no longer available in this method.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The type passed to ParseFromJEntitySearch has to match the entity this action
                // serves; copying this block for another set means changing this type, the service
                // method and the return type together.
                var result = Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfig()
        {
            // Unfiltered listing of LjvLoteBancoLojaConfig; paging and filtering, if any, come
            // only from the OData query options applied afterwards.
            return Context.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoById([System.Web.Http.OData.FromODataUriAttribute()] System.Guid key0)
        {
            // LjvLoteBancoLojaArquivo is keyed by a Guid, which FromODataUri reads from the key
            // segment of the URI.
            var result = Context.GetLjvLoteBancoLojaArquivoByKey(key0);

            if (result.IsNotNull())
                return (new LjvLoteBancoLojaArquivo[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoding happens before any use of Context, so a malformed Base64 string fails
                // the request before the domain service is built or queried.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivo()
        {
            // The null and empty arguments mirror every other listing action, so all sets are read
            // through the same string-based overload shape of the service.
            return Context.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<StatusResult> GetStatusResultById([System.Web.Http.OData.FromODataUriAttribute()] bool key0)
        {
            // StatusResult, like DatabaseResult, uses a bool key, so only two keyed records can be
            // told apart.
            var result = Context.GetStatusResultByKey(key0);

            if (result.IsNotNull())
                return (new StatusResult[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<StatusResult> GetStatusResultByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The parsed search carries the StatusResult type, so ParseFromJEntitySearch
                // builds it against that entity's shape rather than any other.
                var result = Context.GetStatusResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StatusResult), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<StatusResult> GetStatusResult()
        {
            return Context.GetStatusResultByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DownloadFileResult> GetDownloadFileResultById([System.Web.Http.OData.FromODataUriAttribute()] bool key0)
        {
            // DownloadFileResult is another bool-keyed set, looked up the same way as the other
            // key actions.
            var result = Context.GetDownloadFileResultByKey(key0);

            if (result.IsNotNull())
                return (new DownloadFileResult[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DownloadFileResult> GetDownloadFileResultByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetDownloadFileResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DownloadFileResult), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DownloadFileResult> GetDownloadFileResult()
        {
            return Context.GetDownloadFileResultByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([System.Web.Http.OData.FromODataUriAttribute()] long key0)
        {
            // LjvLoteBancoLoja is the only set here keyed by a long; FromODataUri must be able to
            // read the URI key as a 64-bit integer.
            var result = Context.GetLjvLoteBancoLojaByKey(key0);

            // As with the other key lookups, one found record becomes a one-element queryable so
            // query options such as $select still apply to it.
            if (result.IsNotNull())
                return (new LjvLoteBancoLoja[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepById([System.Web.Http.OData.FromODataUriAttribute()] System.Guid key0)
        {
            // LjvLoteBancoLojaArquivoStep uses a Guid key, the same key type as
            // LjvLoteBancoLojaArquivo.
            var result = Context.GetLjvLoteBancoLojaArquivoStepByKey(key0);

            if (result.IsNotNull())
                return (new LjvLoteBancoLojaArquivoStep[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The search passes through Base64 decoding, parsing against
                // LjvLoteBancoLojaArquivoStep and the service query in that order; each step needs
                // the output of the one before.
                var result = Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStep()
        {
            return Context.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<UploadFileResult> GetUploadFileResultById([System.Web.Http.OData.FromODataUriAttribute()] bool key0)
        {
            // UploadFileResult is bool-keyed, so a third distinct value cannot be addressed
            // through this action.
            var result = Context.GetUploadFileResultByKey(key0);

            if (result.IsNotNull())
                return (new UploadFileResult[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<UploadFileResult> GetUploadFileResultByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetUploadFileResultByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(UploadFileResult), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<UploadFileResult> GetUploadFileResult()
        {
            return Context.GetUploadFileResultByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<UploadFile> GetUploadFileById([System.Web.Http.OData.FromODataUriAttribute()] System.Guid key0)
        {
            // UploadFile records are found by Guid key; a key with no record yields null.
            var result = Context.GetUploadFileByKey(key0);

            if (result.IsNotNull())
                return (new UploadFile[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<UploadFile> GetUploadFileByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The parsed EntitySearch and the decoded text go to the service as a pair, so
                // both must describe the same query.
                var result = Context.GetUploadFileByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(UploadFile), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<UploadFile> GetUploadFile()
        {
            return Context.GetUploadFileByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadById([System.Web.Http.OData.FromODataUriAttribute()] System.Guid key0)
        {
            // LjvLoteBancoLojaUpload uses a Guid key like the other upload and file sets.
            var result = Context.GetLjvLoteBancoLojaUploadByKey(key0);

            if (result.IsNotNull())
                return (new LjvLoteBancoLojaUpload[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUpload()
        {
            return Context.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<ParametersGetFiles> GetParametersGetFilesById([System.Web.Http.OData.FromODataUriAttribute()] int key0)
        {
            // ParametersGetFiles uses a single int key.
            var result = Context.GetParametersGetFilesByKey(key0);

            if (result.IsNotNull())
                return (new ParametersGetFiles[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<ParametersGetFiles> GetParametersGetFilesByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetParametersGetFilesByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ParametersGetFiles), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<ParametersGetFiles> GetParametersGetFiles()
        {
            return Context.GetParametersGetFilesByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DatabaseParameters> GetDatabaseParametersById([System.Web.Http.OData.FromODataUriAttribute()] int key0)
        {
            // DatabaseParameters is keyed by one int, bound from the URI by FromODataUri.
            var result = Context.GetDatabaseParametersByKey(key0);

            if (result.IsNotNull())
                return (new DatabaseParameters[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DatabaseParameters> GetDatabaseParametersByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // As in every search action, a null result from the service leads to the final
                // return null rather than an exception.
                var result = Context.GetDatabaseParametersByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DatabaseParameters), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<DatabaseParameters> GetDatabaseParameters()
        {
            return Context.GetDatabaseParametersByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// ApplicationVersion has a composite key of four ints, each bound separately from the
        /// OData URI, so a lookup needs all four values.
        /// </summary>
        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<ApplicationVersion> GetApplicationVersionById([System.Web.Http.OData.FromODataUriAttribute()] int key0, [System.Web.Http.OData.FromODataUriAttribute()] int key1, [System.Web.Http.OData.FromODataUriAttribute()] int key2, [System.Web.Http.OData.FromODataUriAttribute()] int key3)
        {
            // The four key parts go to the service in the same order they arrive, key0 through
            // key3; reordering either the parameters or these arguments would look up a different
            // record.
            var result = Context.GetApplicationVersionByKey(key0, key1, key2, key3);

            if (result.IsNotNull())
                return (new ApplicationVersion[] { result }).AsQueryable();

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<ApplicationVersion> GetApplicationVersionByEntitySearch([System.Web.Http.OData.FromODataUriAttribute()] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The search for ApplicationVersion follows the same decode, parse and query path
                // as the other twelve entity sets.
                var result = Context.GetApplicationVersionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ApplicationVersion), jEntitySearch, false, false, false), jEntitySearch);

                if (result.IsNotNull())
                    return result.AsQueryable();
            }

            return null;
        }

        [System.Web.Http.OData.EnableQuery()]
        public IQueryable<ApplicationVersion> GetApplicationVersion()
        {
            // Listing of every ApplicationVersion the service returns for a search with no
            // criteria, with OData query options applied afterwards by EnableQuery.
            return Context.GetApplicationVersionByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
    }
}
