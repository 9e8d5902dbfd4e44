/*
 * Serves the article endpoints of a Web API controller. Some endpoints pass straight to rule
 * classes: GTIN validation, article searches by date or code, and barcode sequence settings.
 * Others read configuration parameters, or build a new article code from a group sequential and
 * retry until the code is unused in PRD_ARTIGO. The metadata, client-info and lookup endpoints all
 * go through one `repository`, built on first use and then kept for the life of the controller
 * instance. The report endpoints pack files into a zip and return it as a base64 string.
 */
namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    using Beltaro.DataService;
    using Beltaro.Opl.Artigo.BV.Artigo;
    using Beltaro.Tools;
    using Breeze.WebApi2;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.ModelBinding;
    using Beltaro.Opl.Artigo.BV.Domains;
    using System.Web.Http.OData;
    using Beltaro.Opl.Artigo.BV;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM.Rules.Produto;
    using Beltaro.Operacional.BM;
    using Beltaro.Documento.BM.Rules.Sequencial;

    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
        [Route("ValidaGTIN")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public bool ValidaGTIN(string codigoBarra)
        {
            // A new `RegraProduto` is made on each call, so no rule state is carried between
            // requests; the boolean comes straight from its check of `codigoBarra`.
            RegraProduto regraProd = new RegraProduto();
            return regraProd.ValidaGTIN(codigoBarra);
        }

        [Route("BuscaGerarCodigoArtigoAutomatico")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public bool BuscaGerarCodigoArtigoAutomatico()
        {
            // A null `Nullable<int>` prints as an empty string, so a user with no group still
            // builds the dictionary, just with an empty `TBC_GRUPO_ECONOMICO` value.
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            Dictionary<string, string> parameters =
                new Dictionary<string, string>()
                        {
                            { "TBC_GRUPO_ECONOMICO", idGpecon.ToString() },
                        };

            try
            {
                // The parameter is read as a string and scoped by the group entry in `parameters`;
                // any failure in this lookup lands in the catch below.
                var result = BeltaroParameters.GetParameter<string>("ARTIGO_GERA_CODIGO_AUTOMATICO", parameters, 3);
                // `Convert.ToBoolean(string)` accepts "true"/"false" in any letter case and
                // returns false for a null string. Any other text throws `FormatException`, and
                // the catch turns that into false.
                return Convert.ToBoolean(result);
            }
            catch (Exception)
            {
                // Every lookup or conversion error is reported as "no automatic code", so callers
                // never see an exception from this endpoint.
                return false;
            }
        }

        [Route("BuscaCodigoArtigoAutomatico")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string BuscaCodigoArtigoAutomatico()
        {
            var environmentInfo = new SecurityHelper().GetEnvironmentInfo(3);
            // `regraSeq` is created once and reused in the retry loop, so each `GerarSequencial`
            // call below draws the next value from the same rule instance.
            RegraSequencial regraSeq = new RegraSequencial(3, environmentInfo);

            int? idCollab = UserServiceHelper.GetCurrentIdBeltaro();
            int? idGrpEcon;
            BeltaroOperacional dsContext;
            long lngSeqCalcDig;
            int intNumTentativa;
            string newCOD_ARTIGO;

            try
            {
                // The group id is read inside the try so that a failure here is also wrapped into
                // the `DomainException` message below.
                idGrpEcon = UserServiceHelper.GetCurrentIdGpecon();
                dsContext = new BeltaroOperacional();
                // Falls back to the collaborator id when there is no group. If that id is also
                // null, `.Value` throws `InvalidOperationException`, which the catch wraps.
                if (!idGrpEcon.HasValue) idGrpEcon = idCollab.Value;
                lngSeqCalcDig = regraSeq.GerarSequencial((int)idGrpEcon, 3010, null);
                // The code is the group id text followed by the sequential, zero-padded to five
                // digits. For example, group 12 and sequential 37 give "12" + "00037" = "1200037".
                // `PadLeft` never truncates, so sequential 123456 gives "12123456".
                newCOD_ARTIGO = idGrpEcon.ToString().Trim() + lngSeqCalcDig.ToString().Trim().PadLeft(5, '0');

                intNumTentativa = 1;
                // The loop keeps drawing new sequentials while a `PRD_ARTIGO` row with the
                // candidate code is found. Each pass runs one database query and uses one
                // sequential value.
                while (!dsContext.PRD_ARTIGO.Where(r => r.COD_ARTIGO == newCOD_ARTIGO).FirstOrDefault().IsNullOrEmpty())
                {
                    lngSeqCalcDig = regraSeq.GerarSequencial((int)idGrpEcon, 3010, null);
                    newCOD_ARTIGO = idGrpEcon.ToString().Trim() + lngSeqCalcDig.ToString().Trim().PadLeft(5, '0');
                    intNumTentativa++;
                    // The counter starts at 1, so this throws on the 99998th retry. The exception
                    // is raised inside the try and is therefore re-wrapped by the catch, with its
                    // own text nested in the brackets.
                    if (intNumTentativa >= 99999) throw new DomainException("Sequencial para geração do código do artigo atingiu limite máximo.");
                }
            }
            catch (Exception ex)
            {
                // Every exception from the block above, including the limit `DomainException`,
                // becomes a single `DomainException`. The cause survives only as its trimmed
                // message text.
                throw new DomainException("Não foi possível verificar o sequencial a ser gravado no código do artigo [" + ex.Message.Trim() + "]");
            }

            return newCOD_ARTIGO;
        }

        [Route("BuscaParametroCodigoBarraPermiteDuplicar")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public bool BuscaParametroCodigoBarraPermiteDuplicar()
        {
            string value = string.Empty;
            try
            {
                // Asks for the one parameter by title. `FirstOrDefault()` on an empty response
                // yields null, and reading `.Value` from it throws inside the try.
                List<ParameterRequestValue> response = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                {
                    new ParameterRequestInfo{ Title = "COD_BARRA_PERMITE_DUPLICAR" }
                }, 3);

                value = response.FirstOrDefault().Value;
            }
            catch (Exception)
            {
                // Any lookup failure is replaced by this generic exception, and the original
                // exception is not kept as the inner exception.
                throw new Exception("Erro ao obter o parametro COD_BARRA_PERMITE_DUPLICAR.");
            }

            // Matching is a case-insensitive substring test: "True" and "TRUE" return true, while
            // "1", "S" or "false" return false.
            if (value.ToUpper().Contains("TRUE"))
                return true;
            return false;
        }

        [Route("BuscaArtigoPorData")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public IEnumerable<PrdArtigo> BuscaArtigoPorData(int tipoPesquisa, DateTime? data = null)
        {
            Beltaro.Opl.Artigo.BV.Rules.Artigo.LX_TIPO_PESQUISA? _tipoPesquisa = null;
            // Only integers that are defined members of `LX_TIPO_PESQUISA` are cast. Any other
            // number goes to the rule as null rather than as an unnamed enum value.
            if (Enum.IsDefined(typeof(Beltaro.Opl.Artigo.BV.Rules.Artigo.LX_TIPO_PESQUISA), tipoPesquisa))
                _tipoPesquisa = (Beltaro.Opl.Artigo.BV.Rules.Artigo.LX_TIPO_PESQUISA)tipoPesquisa;

            Beltaro.Opl.Artigo.BV.Rules.Artigo regraArtigo = new Beltaro.Opl.Artigo.BV.Rules.Artigo();
            // `data` is optional in the query string and is passed on as null when it is absent.
            return regraArtigo.BuscarArtigoPorData(_tipoPesquisa, data);
        }

        [Route("BuscaArtigoPorCodigo")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public IEnumerable<PrdArtigo> BuscaArtigoPorCodigo(string codArtigo)
        {
            Beltaro.Opl.Artigo.BV.Rules.Artigo regraArtigo = new Beltaro.Opl.Artigo.BV.Rules.Artigo();
            // The code is passed to the rule unchanged, with no trimming or validation here.
            return regraArtigo.BuscarArtigo(codArtigo);
        }

        [Route("BuscaSequenciaisCodigoBarra")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public object BuscaSequenciaisCodigoBarra()
        {
            Beltaro.Opl.Artigo.BV.Rules.CodigoBarra rnCodigoBarra = new Beltaro.Opl.Artigo.BV.Rules.CodigoBarra();
            // Returned as `object`, so the serializer decides the shape from the runtime type the
            // rule produces.
            return rnCodigoBarra.ObterConfiguracaoVariacaoCodigoBarra();
        }


        /// <summary>
        /// Backing field for `repository`. It stays null until the first member that needs the
        /// context runs.
        /// </summary>
        private DataServiceRepository<ArtigoDomainService> _repository = null;

        private DataServiceRepository<ArtigoDomainService> repository
        {
            get
            {
                // This null check creates the repository at most once per controller instance; it
                // takes no lock.
                if (_repository == null)
                {
                    // Registers every article entity type, the main article, its attributes,
                    // flags, sales channels, variants, grade, SKU and barcode types, so the domain
                    // service context knows all of them.
                    _repository = new DataServiceRepository<ArtigoDomainService>(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdGrade),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor),typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto),typeof(Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade));
                    // `IsSecure` is set before the repository is first returned, so no caller gets
                    // the context without it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroOplArtigoArtigoController()
        {
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports three assembly names: this controller's, the one holding
            // `ArtigoDomainService`, and the model assembly the live context reports. Touching
            // `repository` here also forces the repository to be built.
            return new { cur = typeof(BeltaroOplArtigoArtigoController).Assembly.FullName, contextCommon = typeof(ArtigoDomainService).Assembly.FullName, contextActual = repository.Context.GetModelAssemblyName() };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The `erp` flag is passed through unchanged. It defaults to false when the query
            // string leaves it out, as it does in the other client-info endpoints.
            string[] retValue = repository.Context.GetClientDomains(erp);
            return retValue;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] retValue = repository.Context.GetClientService(erp);
            return retValue;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // `entityName` is passed as given; resolving it to an entity is left to the context.
            string[] retValue = repository.Context.GetClientFactory(entityName, erp);
            return retValue;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] retValue = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return retValue;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The short entity name is prefixed with the model namespace. For example, "PrdArtigo"
            // becomes "Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo". With the default empty name, only
            // the namespace prefix with a trailing dot is sent.
            var retValue = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo." + entityName);
            // With `allComposition` the whole returned list, including composed entities, goes
            // back. Otherwise only the entries whose `ClassName` equals the short `entityName` are
            // kept.
            if (allComposition)
                return retValue;
            else
                return retValue.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // A fixed three-item array: the module namespace, the controller route prefix, and an
            // action-name pattern.
            return new string[] { "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoArtigo", "BeltaroOplArtigoArtigo/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This endpoint always throws; it never returns a value.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var server = System.Web.HttpContext.Current.Server;
            // Resolves the application root to an absolute, normalized path so that the prefix
            // check below compares full paths.
            string basePath = System.IO.Path.GetFullPath(server.MapPath("~/"));
            // Adding the trailing separator stops a sibling folder from passing the prefix test.
            // For example, "C:\site2\x.rpt" does not start with "C:\site\".
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            string reportFullPath = ReportExport.GetReportTemplateFullPath(reportPath);
            // The template path, resolved by `ReportExport`, must lie under the application root;
            // the comparison ignores letter case.
            if (!reportFullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Caminho de relatório inválido.");

            // The zip holds the template plus the two report and model assemblies from `~/bin`, so
            // the client gets everything in one payload.
            var lxZip = new BeltaroZip();
            lxZip.AddFile(reportFullPath);
            lxZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lxZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            // The zip bytes are base64-encoded so they travel as a plain string in the response.
            return Convert.ToBase64String(lxZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var lxZip = new BeltaroZip();
            // The same two assemblies as `GetTemplateReport`, but without a template file.
            lxZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lxZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            return Convert.ToBase64String(lxZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // `domainNames` is passed through unchanged to `DomainHelper`.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the domain's values as a string-to-string dictionary straight from
            // `DomainHelper`.
            return DomainHelper.GetDomainValues(domainName);
        }

        
        /// <summary>
        /// Each lookup type has a pair of endpoints: a GetAll that returns the context's full
        /// `IQueryable`, and a ByEntitySearch filter. Both are guarded by the controller's
        /// authorize attribute.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpPrdClasseVariante")]
        [HttpGet]
        public IQueryable<LookUpPrdClasseVariante> GetAllLookUpPrdClasseVariante()
        {
            // The query is returned without being run, so any further composition and execution
            // happen later, outside this method.
            return repository.Context.GetAllLookUpPrdClasseVariante();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpPrdClasseVarianteByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdClasseVariante> GetLookUpPrdClasseVarianteByEntitySearch(string propertyName, string jEntitySearch)
        {
            // `jEntitySearch` is turned into an `EntitySearch` by `ParseFromJEntitySearch` before
            // the context applies it, together with `propertyName`.
            return repository.Context.GetLookUpPrdClasseVarianteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpPrdGrade")]
        [HttpGet]
        public IQueryable<LookUpPrdGrade> GetAllLookUpPrdGrade()
        {
            // Grade lookup; same deferred-query behaviour as the variant-class lookup.
            return repository.Context.GetAllLookUpPrdGrade();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpPrdGradeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdGrade> GetLookUpPrdGradeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The grade search passes the parsed search and `propertyName` on to the context
            // without changing them.
            return repository.Context.GetLookUpPrdGradeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpPrdMarcaFabricante")]
        [HttpGet]
        public IQueryable<LookUpPrdMarcaFabricante> GetAllLookUpPrdMarcaFabricante()
        {
            // Brand/manufacturer lookup, returned as an unexecuted query.
            return repository.Context.GetAllLookUpPrdMarcaFabricante();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpPrdMarcaFabricanteByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdMarcaFabricante> GetLookUpPrdMarcaFabricanteByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered brand/manufacturer lookup built from the parsed search.
            return repository.Context.GetLookUpPrdMarcaFabricanteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpPrdStatus")]
        [HttpGet]
        public IQueryable<LookUpPrdStatus> GetAllLookUpPrdStatus()
        {
            // Product status lookup from the context.
            return repository.Context.GetAllLookUpPrdStatus();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpPrdStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdStatus> GetLookUpPrdStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered status lookup; `jEntitySearch` is parsed the same way as in the other
            // pairs.
            return repository.Context.GetLookUpPrdStatusByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Economic-group lookup, matching the `TBC_GRUPO_ECONOMICO` scope that the parameter
            // lookup above uses.
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered economic-group lookup.
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTbcUnidadeMedida")]
        [HttpGet]
        public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida()
        {
            // Unit-of-measure lookup.
            return repository.Context.GetAllLookUpTbcUnidadeMedida();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTbcUnidadeMedidaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered unit-of-measure lookup.
            return repository.Context.GetLookUpTbcUnidadeMedidaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTbcBandeiraRede")]
        [HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            // Network flag lookup, one of the entity groups registered with the repository.
            return repository.Context.GetAllLookUpTbcBandeiraRede();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTbcBandeiraRedeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered network flag lookup.
            return repository.Context.GetLookUpTbcBandeiraRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpLjvCanalVenda")]
        [HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
            // Sales channel lookup.
            return repository.Context.GetAllLookUpLjvCanalVenda();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpLjvCanalVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered sales channel lookup.
            return repository.Context.GetLookUpLjvCanalVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTcsAtributoPrdArtigoAtributo")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributoPrdArtigoAtributo> GetAllLookUpTcsAtributoPrdArtigoAtributo()
        {
            // Attribute lookup used for article attribute rows.
            return repository.Context.GetAllLookUpTcsAtributoPrdArtigoAtributo();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTcsAtributoPrdArtigoAtributoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributoPrdArtigoAtributo> GetLookUpTcsAtributoPrdArtigoAtributoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered article attribute lookup.
            return repository.Context.GetLookUpTcsAtributoPrdArtigoAtributoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTcsAtributoDefinicao")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributoDefinicao> GetAllLookUpTcsAtributoDefinicao()
        {
            // Attribute definition lookup.
            return repository.Context.GetAllLookUpTcsAtributoDefinicao();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTcsAtributoDefinicaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributoDefinicao> GetLookUpTcsAtributoDefinicaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered attribute definition lookup.
            return repository.Context.GetLookUpTcsAtributoDefinicaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTcsAtributo1")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo1> GetAllLookUpTcsAtributo1()
        {
            // The first of four numbered attribute lookups; each number has its own context
            // method.
            return repository.Context.GetAllLookUpTcsAtributo1();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTcsAtributo1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo1> GetLookUpTcsAtributo1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered lookup for attribute 1.
            return repository.Context.GetLookUpTcsAtributo1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTcsAtributo2")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo2> GetAllLookUpTcsAtributo2()
        {
            // Lookup for attribute 2.
            return repository.Context.GetAllLookUpTcsAtributo2();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTcsAtributo2ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo2> GetLookUpTcsAtributo2ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered lookup for attribute 2.
            return repository.Context.GetLookUpTcsAtributo2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTcsAtributo3")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo3> GetAllLookUpTcsAtributo3()
        {
            // Lookup for attribute 3.
            return repository.Context.GetAllLookUpTcsAtributo3();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTcsAtributo3ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo3> GetLookUpTcsAtributo3ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered lookup for attribute 3.
            return repository.Context.GetLookUpTcsAtributo3ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpTcsAtributo4")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo4> GetAllLookUpTcsAtributo4()
        {
            // Lookup for attribute 4, the last of the numbered set.
            return repository.Context.GetAllLookUpTcsAtributo4();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpTcsAtributo4ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsAtributo4> GetLookUpTcsAtributo4ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered lookup for attribute 4.
            return repository.Context.GetLookUpTcsAtributo4ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpPrdClasseVarianteNivel")]
        [HttpGet]
        public IQueryable<LookUpPrdClasseVarianteNivel> GetAllLookUpPrdClasseVarianteNivel()
        {
            // Variant class level lookup.
            return repository.Context.GetAllLookUpPrdClasseVarianteNivel();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpPrdClasseVarianteNivelByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdClasseVarianteNivel> GetLookUpPrdClasseVarianteNivelByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered variant class level lookup.
            return repository.Context.GetLookUpPrdClasseVarianteNivelByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetAllLookUpPrdArtigoVarianteValor")]
        [HttpGet]
        public IQueryable<LookUpPrdArtigoVarianteValor> GetAllLookUpPrdArtigoVarianteValor()
        {
            // Article variant value lookup.
            return repository.Context.GetAllLookUpPrdArtigoVarianteValor();
        }

        
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetLookUpPrdArtigoVarianteValorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdArtigoVarianteValor> GetLookUpPrdArtigoVarianteValorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered article variant value lookup; like every pair here, its endpoint adds no
            // checks of its own beyond the authorize attribute.
            return repository.Context.GetLookUpPrdArtigoVarianteValorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
    }
}
