/*
 * Supplies Telerik Reporting data sources with lists of records read through a
 * CadastroPfjDomainService, one public Get method per record type. Each public method hands the
 * report item and its private GetLocal counterpart to BeltaroReportHelper.ReadAsCaller, and the
 * counterpart receives the processing Report. Every counterpart follows the same path: build a
 * filter expression from the report's filters and parameters with GetFilterExpression, parse it
 * into an entity search, query the shared service and turn the result into a list. Four of them
 * then load details on each record. The service, the DetailsForLoading setting and the set of
 * already-translated reports live on the instance and are shared by every call made through it.
 */
namespace Beltaro.CadastroBase.BV.Reports {
    using Beltaro.Business.Tools;
    using Beltaro.CadastroBase.BV.CadastroPfj;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    
    /// <summary>
    /// State lives on the instance, so separate instances keep separate services, separate detail
    /// settings and separate records of translated reports.
    /// </summary>
    public class CadastroPfjDataSource {
        
        /// <summary>
        /// Built on the first retrieval that finds it null, from that report's headers and with
        /// IsSecure set. After that, every Get method reuses it, and headers read from later
        /// reports are not applied to it. Being public, it can also be assigned before the first
        /// call, which skips the lazy creation.
        /// </summary>
        public CadastroPfjDomainService _cadastroPfjContext;
        /// <summary>
        /// Backing field for DetailsForLoading, null until something assigns it.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Keyed on the report object: Add returns true only the first time a given report is
        /// added, which lets GetFilterExpression append the predefined translation once per report.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        private string url = "BeltaroCadastroBaseCadastroPfj/";
        /// <summary>
        /// Read only by the TbcPfj, TbcTransportadora, TbcFornecedor and TbcFilial retrievals, and
        /// only when it is non-null and non-empty. It must be set before the Get call to have any
        /// effect on that call.
        /// </summary>
        public string[] DetailsForLoading {
            get {
                return _detailsForLoading;
            }
            set {
                _detailsForLoading = value;
            }
        }
        /// <summary>
        /// Builds the expression string that the retrievals parse and pass to the service. It
        /// rewrites parameter-bound filter values, converts the filters for entityType, and
        /// prepends two optional report parameters. It also appends the predefined translated text
        /// once to the TranslatedJqueryExpression parameter, which changes the report's parameters
        /// but not the returned string.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements) {
            // The filter objects in this list are changed in place below, and the same list is
            // then converted at the end.
            System.Collections.Generic.List<Telerik.Reporting.Filter> importedFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter reportFilter in importedFilters) {
                // Matches filters whose value text before the first dot is exactly "= Parameters",
                // for example "= Parameters.Codigo". The text after the first dot, "Codigo" here,
                // names the report parameter; anything after a second dot is ignored.
                if (reportFilter.Value.Split('.').GetValue(0).ToString() == "= Parameters") {
                    string property = reportFilter.Value.Split('.').GetValue(1).ToString();
                    // Looks the parameter up by that name, so the name after the dot must match a
                    // report parameter.
                    object parameterValue = report.Parameters[property].Value;
                    // Multi-value parameters are joined with commas, so a value of int[] {3, 7}
                    // becomes "3,7". Strings are excluded because a string is itself IEnumerable
                    // of chars and "ABC" would otherwise become "A,B,C". A null value becomes ""
                    // through Convert.ToString.
                    reportFilter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
			// Falls back to "" when the parameter is absent; Convert.ToString also turns a null
			// value into "".
			string predefinedQueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
			// The Add call is last, so thanks to short-circuiting a report is recorded only when
			// the append below actually runs. Because each GetLocal method calls this for the same
			// report, without the set the predefined text would be appended again on every
			// retrieval.
			if (!predefinedQueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report)) {
				// Reached only when the report defines TranslatedJqueryExpression, once per report;
				// when its value is null, the predefined text stands alone.
				string query = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
				// With query "(a)" and predefined "(b)", the concatenation "(a)(b)" becomes "(a e
				// b)". Each ")(" seam between adjacent groups is replaced with " e ".
				report.Parameters["TranslatedJqueryExpression"].Value = (query + predefinedQueryExpression).Replace(")(", " e ");
			}
            // Runs after the substitution loop, so the conversion sees the concrete parameter
            // values rather than the "= Parameters." references.
            string fullExpression = BeltaroReportHelper.ConvertFilterToJExpression(importedFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty()) {
                // Plain concatenation with no separator, placed in front of the converted filters.
                fullExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + fullExpression;
            }
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty()) {
                // Prepended after PreDefinedQueryExpression, so it ends up first. With
                // JqueryExpression "A", PreDefinedQueryExpression "B" and filters "C", the result
                // is "ABC".
                fullExpression = report.Parameters["JqueryExpression"].Value.ToString() + fullExpression;
            }
            // Skipped when the expression is empty. Each name is rewritten only where it is
            // directly followed by "{": with replacements {"Foo"} and entity TbcPfj, "Foo{x}"
            // becomes "TbcPfj{x}", while a bare "Foo" is left alone.
            if (!String.IsNullOrEmpty(fullExpression) && replacements.Length > 0) {
                foreach (var replace in replacements) {
                    fullExpression = fullExpression.Replace(replace + "{", entityType.Name + "{");
                }
            }
            return fullExpression;
        }
        
        /// <summary>
        /// Report-facing entry point; the private method below is passed as a delegate and receives
        /// the processing Report from ReadAsCaller.
        /// </summary>
        public IEnumerable<TbcPfj> GetTbcPfj(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfj); }
        /// <summary>
        /// Reference for the retrieval pattern that every GetLocal method below repeats with its
        /// own type and service call.
        /// </summary>
        private IEnumerable<TbcPfj> GetLocalTbcPfj(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfj> returndata = null;
            // Headers are read on every call, but only used when the service has not been created
            // yet.
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Lazy creation, so the first report processed decides the headers the shared service
            // carries.
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            // Called on each retrieval, so any filter and parameter side effects of
            // GetFilterExpression happen here too.
            string jString = GetFilterExpression(report, typeof(TbcPfj), new string[] {
                    });
            // entitySearch stays empty unless there is an expression to parse.
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfj), jString, false, false, false);
            }
            // entitySearch can only become non-empty after parsing a non-empty jString, so this
            // test is true exactly when jString is non-empty. The else branch, taken when no
            // filter or parameter produced any text, passes null rather than the empty
            // entitySearch.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjByEntitySearchNoAssociations(null, "").ToList();
            // Detail loading runs only when DetailsForLoading holds at least one entry; null or an
            // empty array returns the plain list.
            if ((DetailsForLoading != null) 
                        && (DetailsForLoading.Length > 0)) {
                // Iterates the materialized list, so FillDetails works on the same objects that
                // are returned.
                foreach (TbcPfj item in returndata) {
                        // Each record receives the shared service, two nulls, the requested detail
                        // names and 0.
                        item.FillDetails(_cadastroPfjContext, null, null, DetailsForLoading, 0);
                }
            }
            return returndata;
        }
        
        /// <summary>
        /// Report-facing entry point for phone records; same flow as GetTbcPfj but with no detail
        /// loading.
        /// </summary>
        public IEnumerable<TbcPfjTelefone> GetTbcPfjTelefone(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfjTelefone); }
        private IEnumerable<TbcPfjTelefone> GetLocalTbcPfjTelefone(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfjTelefone> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            // The entity type given here selects which property names the filter conversion and
            // parse resolve against.
            string jString = GetFilterExpression(report, typeof(TbcPfjTelefone), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjTelefone), jString, false, false, false);
            }
            // Same rule as in GetLocalTbcPfj: the branch without a search passes null and "".
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjTelefoneByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjTelefoneByEntitySearchNoAssociations(null, "").ToList();
            // DetailsForLoading is not consulted for this type.
            return returndata;
        }
        
        /// <summary>
        /// Entry point for electronic address records, retrieved without detail loading.
        /// </summary>
        public IEnumerable<TbcPfjEndEletronico> GetTbcPfjEndEletronico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfjEndEletronico); }
        private IEnumerable<TbcPfjEndEletronico> GetLocalTbcPfjEndEletronico(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfjEndEletronico> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcPfjEndEletronico), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjEndEletronico), jString, false, false, false);
            }
            // Queries through the shared service, with the unfiltered call taken only when jString
            // is empty.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjEndEletronicoByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjEndEletronicoByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for carrier records; one of the four retrievals that honour
        /// DetailsForLoading.
        /// </summary>
        public IEnumerable<TbcTransportadora> GetTbcTransportadora(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcTransportadora); }
        private IEnumerable<TbcTransportadora> GetLocalTbcTransportadora(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcTransportadora> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcTransportadora), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcTransportadora), jString, false, false, false);
            }
            // ToList materializes the results, so the detail loop below and the caller see the
            // same instances.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcTransportadoraByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcTransportadoraByEntitySearchNoAssociations(null, "").ToList();
            // Null or empty DetailsForLoading skips the loop.
            if ((DetailsForLoading != null) 
                        && (DetailsForLoading.Length > 0)) {
                foreach (TbcTransportadora item in returndata) {
                        // Same FillDetails arguments as in GetLocalTbcPfj.
                        item.FillDetails(_cadastroPfjContext, null, null, DetailsForLoading, 0);
                }
            }
            return returndata;
        }
        
        /// <summary>
        /// Entry point for supplier records; also honours DetailsForLoading.
        /// </summary>
        public IEnumerable<TbcFornecedor> GetTbcFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFornecedor); }
        private IEnumerable<TbcFornecedor> GetLocalTbcFornecedor(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcFornecedor> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcFornecedor), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcFornecedor), jString, false, false, false);
            }
            // Same filtered or unfiltered choice as the other retrievals.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcFornecedorByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcFornecedorByEntitySearchNoAssociations(null, "").ToList();
            // Detail loading runs only when DetailsForLoading has entries.
            if ((DetailsForLoading != null) 
                        && (DetailsForLoading.Length > 0)) {
                foreach (TbcFornecedor item in returndata) {
                        item.FillDetails(_cadastroPfjContext, null, null, DetailsForLoading, 0);
                }
            }
            return returndata;
        }
        
        /// <summary>
        /// Entry point for branch records; the last of the four retrievals that load details.
        /// </summary>
        public IEnumerable<TbcFilial> GetTbcFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFilial); }
        private IEnumerable<TbcFilial> GetLocalTbcFilial(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcFilial> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcFilial), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jString, false, false, false);
            }
            // The shared service built earlier, possibly by another retrieval, answers this query.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcFilialByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcFilialByEntitySearchNoAssociations(null, "").ToList();
            // Same detail-loading guard as the other three types that use it.
            if ((DetailsForLoading != null) 
                        && (DetailsForLoading.Length > 0)) {
                foreach (TbcFilial item in returndata) {
                        item.FillDetails(_cadastroPfjContext, null, null, DetailsForLoading, 0);
                }
            }
            return returndata;
        }
        
        /// <summary>
        /// Entry point for CaixaClienteInfo records; no detail loading.
        /// </summary>
        public IEnumerable<CaixaClienteInfo> GetCaixaClienteInfo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCaixaClienteInfo); }
        private IEnumerable<CaixaClienteInfo> GetLocalCaixaClienteInfo(Telerik.Reporting.Processing.Report report) {
            IEnumerable<CaixaClienteInfo> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            // The report's filters are evaluated against CaixaClienteInfo's properties.
            string jString = GetFilterExpression(report, typeof(CaixaClienteInfo), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CaixaClienteInfo), jString, false, false, false);
            }
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetCaixaClienteInfoByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetCaixaClienteInfoByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for carrier electronic address records; no detail loading.
        /// </summary>
        public IEnumerable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadora(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfjEndEletronicoTransportadora); }
        private IEnumerable<TbcPfjEndEletronicoTransportadora> GetLocalTbcPfjEndEletronicoTransportadora(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfjEndEletronicoTransportadora> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcPfjEndEletronicoTransportadora), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjEndEletronicoTransportadora), jString, false, false, false);
            }
            // Runs the unfiltered query when no expression text was produced.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for carrier phone records; no detail loading.
        /// </summary>
        public IEnumerable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadora(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfjTelefoneTransportadora); }
        private IEnumerable<TbcPfjTelefoneTransportadora> GetLocalTbcPfjTelefoneTransportadora(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfjTelefoneTransportadora> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcPfjTelefoneTransportadora), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjTelefoneTransportadora), jString, false, false, false);
            }
            // Same query selection as GetLocalTbcPfj.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for supplier electronic address records; no detail loading.
        /// </summary>
        public IEnumerable<TbcPfjEndEletronicoFornecedor> GetTbcPfjEndEletronicoFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfjEndEletronicoFornecedor); }
        private IEnumerable<TbcPfjEndEletronicoFornecedor> GetLocalTbcPfjEndEletronicoFornecedor(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfjEndEletronicoFornecedor> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcPfjEndEletronicoFornecedor), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjEndEletronicoFornecedor), jString, false, false, false);
            }
            // The filtered call passes both the parsed search and the raw expression.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for supplier phone records; no detail loading.
        /// </summary>
        public IEnumerable<TbcPfjTelefoneFornecedor> GetTbcPfjTelefoneFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfjTelefoneFornecedor); }
        private IEnumerable<TbcPfjTelefoneFornecedor> GetLocalTbcPfjTelefoneFornecedor(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfjTelefoneFornecedor> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcPfjTelefoneFornecedor), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjTelefoneFornecedor), jString, false, false, false);
            }
            // Same query selection rule as the other retrievals.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for CadastraFilialAdministrativoRetorno records; no detail loading.
        /// </summary>
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetorno(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCadastraFilialAdministrativoRetorno); }
        private IEnumerable<CadastraFilialAdministrativoRetorno> GetLocalCadastraFilialAdministrativoRetorno(Telerik.Reporting.Processing.Report report) {
            IEnumerable<CadastraFilialAdministrativoRetorno> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(CadastraFilialAdministrativoRetorno), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CadastraFilialAdministrativoRetorno), jString, false, false, false);
            }
            // Same filtered or unfiltered choice, against this record type.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetCadastraFilialAdministrativoRetornoByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetCadastraFilialAdministrativoRetornoByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for LjvLoja records; no detail loading.
        /// </summary>
        public IEnumerable<LjvLoja> GetLjvLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoja); }
        private IEnumerable<LjvLoja> GetLocalLjvLoja(Telerik.Reporting.Processing.Report report) {
            IEnumerable<LjvLoja> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(LjvLoja), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jString, false, false, false);
            }
            // Null search and "" are sent only when jString is empty.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetLjvLojaByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetLjvLojaByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for StkDeposito records; no detail loading.
        /// </summary>
        public IEnumerable<StkDeposito> GetStkDeposito(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkDeposito); }
        private IEnumerable<StkDeposito> GetLocalStkDeposito(Telerik.Reporting.Processing.Report report) {
            IEnumerable<StkDeposito> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(StkDeposito), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jString, false, false, false);
            }
            // Same query selection, using the shared service.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetStkDepositoByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetStkDepositoByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for TbcFilialIestUf records; no detail loading.
        /// </summary>
        public IEnumerable<TbcFilialIestUf> GetTbcFilialIestUf(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFilialIestUf); }
        private IEnumerable<TbcFilialIestUf> GetLocalTbcFilialIestUf(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcFilialIestUf> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcFilialIestUf), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilialIestUf), jString, false, false, false);
            }
            // Same query selection as the other retrievals.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcFilialIestUfByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcFilialIestUfByEntitySearchNoAssociations(null, "").ToList();
            return returndata;
        }
        
        /// <summary>
        /// Entry point for address records; no detail loading.
        /// </summary>
        public IEnumerable<TbcPfjEndereco> GetTbcPfjEndereco(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcPfjEndereco); }
        private IEnumerable<TbcPfjEndereco> GetLocalTbcPfjEndereco(Telerik.Reporting.Processing.Report report) {
            IEnumerable<TbcPfjEndereco> returndata = null;
            Dictionary<string, string> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if ((_cadastroPfjContext == null))
                _cadastroPfjContext = new CadastroPfjDomainService(headers) {
                    IsSecure = true
                };
            string entitySearch = String.Empty;
            string jString = GetFilterExpression(report, typeof(TbcPfjEndereco), new string[] {
                    });
            if (!String.IsNullOrEmpty(jString)) {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcPfjEndereco), jString, false, false, false);
            }
            // As elsewhere, the unfiltered branch runs only when GetFilterExpression returned an
            // empty string.
            if ((!String.IsNullOrEmpty(entitySearch) || !String.IsNullOrEmpty(jString)))
                returndata = _cadastroPfjContext.GetTbcPfjEnderecoByEntitySearchNoAssociations(entitySearch, jString).ToList();
            else
                returndata = _cadastroPfjContext.GetTbcPfjEnderecoByEntitySearchNoAssociations(null, "").ToList();
            // The result is already a materialized list, so the report can enumerate it more than
            // once.
            return returndata;
        }
    }
}
