/*
 * Supplies rows to the data items of a sales-summary report. Each public Get method passes its
 * report item and a matching private loader to BeltaroReportHelper.ReadAsCaller, and the loader
 * works on the processing report it is given. Every loader calls GetFilterExpression, which builds
 * one expression from the report's filters, its parameter values and up to three expression
 * parameters. The loader parses that expression into an entity search, queries the domain service
 * for one view type and materialises the rows into a list. The service is created by whichever
 * loader runs first and is shared by all later calls on the instance, and only the
 * VResumoVendasFiltro loader fills row details.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;

    using Telerik.Reporting;
    using Telerik.Reporting.Processing;
    using System.Collections;
    using System.Net.Http;

    /// <summary>
    /// Keeps state across calls: the shared domain service, the detail list and the set of reports
    /// that already had a translated expression appended. Because the set persists, a report
    /// handled twice by the same instance gets the translated text appended only on the first pass.
    /// </summary>
    public class ConsResumoVendasUpsellDataSource
    {
        #region [ Filter Definitions ]

        /// <summary>
        /// Public, and assigned on first use by any loader with the headers of the report that
        /// loader received. Once set, no loader replaces it, so later reports reuse this service
        /// and the headers it was built with. If a caller assigns it beforehand, no loader
        /// constructs one.
        /// </summary>
        public  Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService _consResumoVendasUpsellContext;
        /// <summary>
        /// Backing store for DetailsForLoading; it starts as null, which leaves detail loading off.
        /// </summary>
        private string[] _detailsForLoading;
        /// <summary>
        /// Records each processing report whose TranslatedJqueryExpression has already had the
        /// predefined translation appended. HashSet.Add returning false is what blocks a second
        /// append for the same report. Entries are never removed, so the set grows with each
        /// distinct report this instance handles.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// Names of the details to load for each VResumoVendasFiltro row. Only that loader reads
        /// it, and a null or empty array skips the detail pass entirely.
        /// </summary>
        public string[] DetailsForLoading
        {
            get
            {
                return this._detailsForLoading;
            }

            set
            {
                this._detailsForLoading = value;
            }
        }

        /// <summary>
        /// Builds the query text for one entity type in four steps. It resolves parameter-bound
        /// filter values, appends the predefined translation to the display text once per report,
        /// converts the filters and prefixes the report's expressions, then retargets type prefixes
        /// listed in replacements. Callers check the result with IsNullOrEmpty and treat an empty
        /// result as no filter.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Reads the report's filter definitions through the helper. Their values are changed
            // in place below before conversion, so the converter sees concrete values rather than
            // parameter references.
            List<Telerik.Reporting.Filter> filters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);

            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // Splits on every '.', so a value such as "= Parameters.Loja" yields "=
                // Parameters" and "Loja". Only filters whose text before the first dot is exactly
                // "= Parameters" are resolved; any other value, literal or expression, is left
                // untouched.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // Takes the segment between the first and second dots as the parameter name;
                    // anything after a second dot is ignored.
                    string parameter = filter.Value.Split('.').GetValue(1).ToString();

                    // Looks that name up in the report's own parameters, so the filter picks up
                    // the value set for this run of the report.
                    object parameterValue = report.Parameters[parameter].Value;
                    // Multi-value parameters are enumerables and are joined with commas, so values
                    // 3, 7 and 12 become "3,7,12". A string is also IEnumerable but is excluded so
                    // it is not split into characters. Any other value goes through
                    // Convert.ToString, which turns null into an empty string.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }

            }

            // A missing PreDefinedTranslatedJqueryExpression parameter gives an empty string, and
            // so does a null value through Convert.ToString; in both cases the block below is
            // skipped.
            string preDefinedTranslatedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add is evaluated last, so a report is recorded only when there is text to append and
            // a target parameter exists. Every loader calls this method, but when the same report
            // comes through again Add returns false and the text is not appended a second time.
            if (!preDefinedTranslatedExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                // Reads the current translated text; a null value is treated as empty. This block
                // runs only when the report defines the parameter, and once per report.
                string preDefinedTranslatedFilterExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Joins the current text and the predefined text, then turns each ")(" into " e ".
                // For example, "(Loja = 1)" followed by "(Sku = 4)" becomes "(Loja = 1) e (Sku =
                // 4)". Any ")(" already inside either part is replaced as well.
                report.Parameters["TranslatedJqueryExpression"].Value = (preDefinedTranslatedFilterExpression + preDefinedTranslatedExpression).Replace(")(", " e ");
            }

            // Converts the filters into an expression for entityType. It runs after the
            // substitution loop, so resolved filters no longer carry "= Parameters" references.
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // Prefixing follows a fixed order. This predefined expression goes in front of the
            // converted filters first, and JqueryExpression is then put in front of both, giving
            // JqueryExpression + PreDefinedQueryExpression + filters. No separator is added, so
            // "A", "B" and "C" become "ABC".
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // ToString is called on the raw value, which the check above has shown to be
                // neither null nor empty.
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }

            // Unlike the two predefined parameters, JqueryExpression is read without a ContainsKey
            // check, so the report is expected to define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // This prefix is added last, so its text ends up at the very start of the returned
                // expression.
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Rewriting happens only when there is text to rewrite and names to replace. The
            // VResumoVendasFiltro loader passes an empty array, so its expression comes back
            // unchanged.
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (string replace in replacements)
                {
                    // Replaces each name followed by '{' with the target type's name followed by
                    // '{'. With entityType VResumoVendas_Sku, "VResumoVendasFiltro{...}" becomes
                    // "VResumoVendas_Sku{...}". Only the brace-suffixed form is matched, so the
                    // bare name elsewhere in the text stays as it is.
                    filterExpression = filterExpression.Replace(replace + "{", entityType.Name + "{");
                }
            }

            // Each loader both parses this text into an entity search and passes it unparsed to
            // the domain service.
            return filterExpression;
        }

        /// <summary>
        /// Entry point for the VResumoVendasFiltro data item. It passes the item and
        /// GetLocalVResumoVendasFiltro to ReadAsCaller, which takes the loader as a delegate over a
        /// processing report.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetVResumoVendasFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendasFiltro); }
        /// <summary>
        /// Loads VResumoVendasFiltro rows for one report run. When DetailsForLoading is set, it
        /// then fills each row's details with the same service, search and expression that selected
        /// the rows.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetLocalVResumoVendasFiltro(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> vresumovendasfiltro = null;
            // Collects header values from the report parameters. They reach the service only if
            // this call is the one that creates it.
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Creates the service on first use with IsSecure set. The null check keeps one
            // instance for all loaders of this object.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            // Starts empty, so when there is no filter expression the parse step is skipped and
            // the search stays empty.
            string entitySearch = string.Empty;
            // Passes no replacements, because this loader already targets VResumoVendasFiltro and
            // its expression needs no type rewriting.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro), new string[] { });

            if (!filterExpression.IsNullOrEmpty())
            {
                // Parses the expression into the entity-search form for this view type; it runs
                // only on non-empty text.
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro), filterExpression);
            }

            // entitySearch is set only from a non-empty filterExpression, so this test is true
            // exactly when an expression was built. Otherwise the query is called with a null
            // search and an empty expression.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendasfiltro = _consResumoVendasUpsellContext.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendasfiltro = _consResumoVendasUpsellContext.GetVResumoVendasFiltroByEntitySearchNoAssociations(null, "").ToList();

            // ToList above has already run the query, so details are filled on concrete rows. The
            // pass is skipped when no detail names are set.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                // Details are requested once per row, so the number of FillDetails calls equals
                // the row count.
                foreach (Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro current in vresumovendasfiltro)
                {
                    // Passes the shared service, the search and expression that selected the rows,
                    // the detail names, and 0 as the last argument.
                    current.FillDetails(_consResumoVendasUpsellContext, entitySearch, filterExpression, this.DetailsForLoading, 0);
                }
            }

            // Returns the list built above; when details were requested, they are already filled
            // on its rows.
            return vresumovendasfiltro;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Loja data item; ReadAsCaller receives the item and
        /// GetLocalVResumoVendas_Loja and runs the loader with a processing report.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja> GetVResumoVendas_Loja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Loja); }
        /// <summary>
        /// Follows the VResumoVendasFiltro steps, except that it loads no details and retargets
        /// VResumoVendasFiltro{ prefixes to VResumoVendas_Loja{.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja> GetLocalVResumoVendas_Loja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja> vresumovendas_loja = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Skipped when an earlier loader already created the service, so the headers computed
            // on the previous line then go unused.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // The replacement list makes text written as VResumoVendasFiltro{...} apply to this
            // view, so "VResumoVendasFiltro{...}" becomes "VResumoVendas_Loja{...}" before
            // parsing.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja),new string[] {"VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Loja), filterExpression);
            }

            // When no expression was built, the service is called with a null search and an empty
            // expression instead of the parsed pair.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_loja = _consResumoVendasUpsellContext.GetVResumoVendas_LojaByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_loja = _consResumoVendasUpsellContext.GetVResumoVendas_LojaByEntitySearchNoAssociations(null, "").ToList();

            // Returns a materialised list, so the report can enumerate it more than once without a
            // second query.
            return vresumovendas_loja;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Data data item, bound through ReadAsCaller in the same
        /// way as the other views.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data> GetVResumoVendas_Data(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Data); }
        /// <summary>
        /// Loads VResumoVendas_Data rows through the shared pipeline; DetailsForLoading is not
        /// consulted here.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data> GetLocalVResumoVendas_Data(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data> vresumovendas_data = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Reuses the service created by whichever loader ran first, so the service's headers
            // come from that first report.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // The retargeting runs after the prefixes are joined, so VResumoVendasFiltro{ inside
            // JqueryExpression or PreDefinedQueryExpression text is rewritten to
            // VResumoVendas_Data{ too.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                // Parsing uses VResumoVendas_Data as the type, which matches the prefixes produced
                // by the replacement above.
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Data), filterExpression);
            }

            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_data = _consResumoVendasUpsellContext.GetVResumoVendas_DataByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_data = _consResumoVendasUpsellContext.GetVResumoVendas_DataByEntitySearchNoAssociations(null, "").ToList();

            // ToList has already executed the query, so the returned rows are fixed at this point.
            return vresumovendas_data;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_FaixaHoraria data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_FaixaHoraria); }
        /// <summary>
        /// Loads VResumoVendas_FaixaHoraria rows; apart from the view type, the steps are the same
        /// as in the VResumoVendas_Loja loader.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria> GetLocalVResumoVendas_FaixaHoraria(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria> vresumovendas_faixahoraria = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // This call also reaches the translated-expression step, but because of the HashSet
            // the append takes effect only for the first loader that runs on a given report.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_FaixaHoraria), filterExpression);
            }

            // The same search and expression are both passed to the service; the else branch
            // passes null for the search rather than the empty string it was initialised with.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_faixahoraria = _consResumoVendasUpsellContext.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_faixahoraria = _consResumoVendasUpsellContext.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(null, "").ToList();

            // Returns the rows as a list built by ToList above.
            return vresumovendas_faixahoraria;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Atributo01 data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01> GetVResumoVendas_Atributo01(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Atributo01); }
        /// <summary>
        /// Loads VResumoVendas_Atributo01 rows through the shared filter, parse and query steps,
        /// without any detail loading.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01> GetLocalVResumoVendas_Atributo01(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01> vresumovendas_atributo01 = null;
            // Headers are rebuilt from the report parameters on every call, even though they are
            // used only when the service is still null.
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Filter values are resolved and prefixes joined before VResumoVendasFiltro{ is
            // rewritten to VResumoVendas_Atributo01{.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01), filterExpression);
            }

            // The branch choice depends only on whether GetFilterExpression produced text, since
            // entitySearch stays empty otherwise.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_atributo01 = _consResumoVendasUpsellContext.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_atributo01 = _consResumoVendasUpsellContext.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(null, "").ToList();

            // Returns the list of VResumoVendas_Atributo01 rows read from the shared service.
            return vresumovendas_atributo01;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Vendedor data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor> GetVResumoVendas_Vendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Vendedor); }
        /// <summary>
        /// Loads VResumoVendas_Vendedor rows; as in the other view loaders, there is no detail
        /// pass.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor> GetLocalVResumoVendas_Vendedor(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor> vresumovendas_vendedor = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Creates the service only when no earlier loader has, using this report's headers and
            // IsSecure set.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Passing VResumoVendasFiltro in replacements lets a filter aimed at that type apply
            // here as VResumoVendas_Vendedor{.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                // The parse step sees the already retargeted text, so it reads
                // VResumoVendas_Vendedor prefixes.
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor), filterExpression);
            }

            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_vendedor = _consResumoVendasUpsellContext.GetVResumoVendas_VendedorByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_vendedor = _consResumoVendasUpsellContext.GetVResumoVendas_VendedorByEntitySearchNoAssociations(null, "").ToList();

            // Returns the materialised list of VResumoVendas_Vendedor rows.
            return vresumovendas_vendedor;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Sku data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku> GetVResumoVendas_Sku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Sku); }
        /// <summary>
        /// Loads VResumoVendas_Sku rows with the same filter, parse and query sequence as the other
        /// views.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku> GetLocalVResumoVendas_Sku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku> vresumovendas_sku = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Shares the single service instance held in the public field with every other loader.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // With this type, "VResumoVendasFiltro{...}" in the joined expression becomes
            // "VResumoVendas_Sku{...}".
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku), filterExpression);
            }

            // An expression that parses to an empty search still takes the first branch, because
            // the filterExpression test alone makes the condition true.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_sku = _consResumoVendasUpsellContext.GetVResumoVendas_SkuByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_sku = _consResumoVendasUpsellContext.GetVResumoVendas_SkuByEntitySearchNoAssociations(null, "").ToList();

            // Returns the rows materialised by ToList.
            return vresumovendas_sku;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Operador data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador> GetVResumoVendas_Operador(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Operador); }
        /// <summary>
        /// Loads VResumoVendas_Operador rows; only the view type differs from the neighbouring
        /// loaders.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador> GetLocalVResumoVendas_Operador(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador> vresumovendas_operador = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The null check on the shared field decides whether this report's headers are used at
            // all.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Expression building reads the filters and parameters of the report passed in, not
            // those of the report that created the service.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador), filterExpression);
            }

            // With an expression, the parsed search and the raw text go to the service together;
            // without one, null and an empty string are passed.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_operador = _consResumoVendasUpsellContext.GetVResumoVendas_OperadorByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_operador = _consResumoVendasUpsellContext.GetVResumoVendas_OperadorByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_Operador list.
            return vresumovendas_operador;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Venda data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda> GetVResumoVendas_Venda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Venda); }
        /// <summary>
        /// Loads VResumoVendas_Venda rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda> GetLocalVResumoVendas_Venda(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda> vresumovendas_venda = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Lazily creates the shared service when this loader is the first to run.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Retargets VResumoVendasFiltro{ prefixes to VResumoVendas_Venda{ so the parse below
            // matches this view.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda), filterExpression);
            }

            // ToList in either branch runs the query immediately rather than when the report
            // enumerates the rows.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_venda = _consResumoVendasUpsellContext.GetVResumoVendas_VendaByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_venda = _consResumoVendasUpsellContext.GetVResumoVendas_VendaByEntitySearchNoAssociations(null, "").ToList();

            // Returns the list of VResumoVendas_Venda rows.
            return vresumovendas_venda;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Cancelamento data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Cancelamento); }
        /// <summary>
        /// Loads VResumoVendas_Cancelamento rows; no details are filled for this view.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento> GetLocalVResumoVendas_Cancelamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento> vresumovendas_cancelamento = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Reuses the shared service when present, so it is constructed once per instance at
            // most, unless a caller clears the public field.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Resolves parameter-bound filters and joins the prefixes, then rewrites
            // VResumoVendasFiltro{ to VResumoVendas_Cancelamento{.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento), filterExpression);
            }

            // The else branch is reached only when GetFilterExpression returned null or empty
            // text.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_cancelamento = _consResumoVendasUpsellContext.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_cancelamento = _consResumoVendasUpsellContext.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_Cancelamento list.
            return vresumovendas_cancelamento;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Devolucao data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao> GetVResumoVendas_Devolucao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Devolucao); }
        /// <summary>
        /// Loads VResumoVendas_Devolucao rows with the shared steps.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao> GetLocalVResumoVendas_Devolucao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao> vresumovendas_devolucao = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Creates the service with this report's headers only when the shared field is still
            // null.
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Uses the VResumoVendasFiltro replacement, so a filter written for that type reads
            // VResumoVendas_Devolucao{ here.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao), filterExpression);
            }

            // Both branches call the same service method and differ only in the search and
            // expression arguments.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_devolucao = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_devolucao = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(null, "").ToList();

            // Returns the materialised VResumoVendas_Devolucao rows.
            return vresumovendas_devolucao;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_OperacaoVenda data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_OperacaoVenda); }
        /// <summary>
        /// Loads VResumoVendas_OperacaoVenda rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda> GetLocalVResumoVendas_OperacaoVenda(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda> vresumovendas_operacaovenda = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // The rewritten prefix is VResumoVendas_OperacaoVenda{, matching the type passed to
            // the parse step.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_OperacaoVenda), filterExpression);
            }

            // Without an expression, null and an empty string are passed in place of the search
            // and expression.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_operacaovenda = _consResumoVendasUpsellContext.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_operacaovenda = _consResumoVendasUpsellContext.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_OperacaoVenda list.
            return vresumovendas_operacaovenda;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_TipoPagamento data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_TipoPagamento); }
        /// <summary>
        /// Loads VResumoVendas_TipoPagamento rows; the steps match the other view loaders.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento> GetLocalVResumoVendas_TipoPagamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento> vresumovendas_tipopagamento = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Rewrites VResumoVendasFiltro{ to VResumoVendas_TipoPagamento{ after all prefixes are
            // joined.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamento), filterExpression);
            }

            // The parsed search and raw text go to the service only when an expression exists.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_tipopagamento = _consResumoVendasUpsellContext.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_tipopagamento = _consResumoVendasUpsellContext.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(null, "").ToList();

            // Returns the rows already materialised by ToList.
            return vresumovendas_tipopagamento;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_TipoPagamentoPorTerminal data item, bound through
        /// ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_TipoPagamentoPorTerminal); }
        /// <summary>
        /// Loads VResumoVendas_TipoPagamentoPorTerminal rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal> GetLocalVResumoVendas_TipoPagamentoPorTerminal(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal> vresumovendas_tipopagamentoporterminal = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Replacement turns "VResumoVendasFiltro{...}" into
            // "VResumoVendas_TipoPagamentoPorTerminal{...}".
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoPorTerminal), filterExpression);
            }

            // The else branch runs when no filter text was produced for this report.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_tipopagamentoporterminal = _consResumoVendasUpsellContext.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_tipopagamentoporterminal = _consResumoVendasUpsellContext.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_TipoPagamentoPorTerminal list.
            return vresumovendas_tipopagamentoporterminal;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_TipoPagamentoDetalhado data item, bound through
        /// ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_TipoPagamentoDetalhado); }
        /// <summary>
        /// Loads VResumoVendas_TipoPagamentoDetalhado rows with the shared steps and no detail
        /// pass.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado> GetLocalVResumoVendas_TipoPagamentoDetalhado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado> vresumovendas_tipopagamentodetalhado = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Rewrites the VResumoVendasFiltro{ prefix to VResumoVendas_TipoPagamentoDetalhado{
            // before parsing.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_TipoPagamentoDetalhado), filterExpression);
            }

            // ToList executes the service query at once in either branch.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_tipopagamentodetalhado = _consResumoVendasUpsellContext.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_tipopagamentodetalhado = _consResumoVendasUpsellContext.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_TipoPagamentoDetalhado rows.
            return vresumovendas_tipopagamentodetalhado;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_DevolucaoPorDia data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_DevolucaoPorDia); }
        /// <summary>
        /// Loads VResumoVendas_DevolucaoPorDia rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia> GetLocalVResumoVendas_DevolucaoPorDia(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia> vresumovendas_devolucaopordia = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Retargets VResumoVendasFiltro{ to VResumoVendas_DevolucaoPorDia{ so the shared
            // filter applies to this view.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorDia), filterExpression);
            }

            // An empty expression leads to the call with null and an empty string.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_devolucaopordia = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_devolucaopordia = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_DevolucaoPorDia list.
            return vresumovendas_devolucaopordia;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_DevolucaoPorTerminal data item, bound through
        /// ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_DevolucaoPorTerminal); }
        /// <summary>
        /// Loads VResumoVendas_DevolucaoPorTerminal rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal> GetLocalVResumoVendas_DevolucaoPorTerminal(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal> vresumovendas_devolucaoporterminal = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // The rewrite targets VResumoVendas_DevolucaoPorTerminal{, matching the type parsed
            // below.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorTerminal), filterExpression);
            }

            // Both branches materialise the result with ToList.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_devolucaoporterminal = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_devolucaoporterminal = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_DevolucaoPorTerminal rows.
            return vresumovendas_devolucaoporterminal;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_DevolucaoPorOperador data item, bound through
        /// ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_DevolucaoPorOperador); }
        /// <summary>
        /// Loads VResumoVendas_DevolucaoPorOperador rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador> GetLocalVResumoVendas_DevolucaoPorOperador(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador> vresumovendas_devolucaoporoperador = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Rewrites VResumoVendasFiltro{ prefixes to VResumoVendas_DevolucaoPorOperador{.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_DevolucaoPorOperador), filterExpression);
            }

            // With filter text, the parsed search and the text are both sent to the service.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_devolucaoporoperador = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_devolucaoporoperador = _consResumoVendasUpsellContext.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_DevolucaoPorOperador list.
            return vresumovendas_devolucaoporoperador;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_MesAno data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno> GetVResumoVendas_MesAno(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_MesAno); }
        /// <summary>
        /// Loads VResumoVendas_MesAno rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno> GetLocalVResumoVendas_MesAno(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno> vresumovendas_mesano = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Rewrites VResumoVendasFiltro{ prefixes to VResumoVendas_MesAno{ before parsing.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno), filterExpression);
            }

            // Falls back to null and an empty string when no expression was built.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_mesano = _consResumoVendasUpsellContext.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_mesano = _consResumoVendasUpsellContext.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_MesAno rows.
            return vresumovendas_mesano;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_Kit data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit> GetVResumoVendas_Kit(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Kit); }
        /// <summary>
        /// Loads VResumoVendas_Kit rows through the shared pipeline.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit> GetLocalVResumoVendas_Kit(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit> vresumovendas_kit = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Rewrites VResumoVendasFiltro{ prefixes to VResumoVendas_Kit{; the longer name
            // VResumoVendas_KitSku is handled by its own loader.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Kit), filterExpression);
            }

            // The query runs immediately through ToList in either branch.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_kit = _consResumoVendasUpsellContext.GetVResumoVendas_KitByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_kit = _consResumoVendasUpsellContext.GetVResumoVendas_KitByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_Kit list.
            return vresumovendas_kit;
        }

        /// <summary>
        /// Entry point for the VResumoVendas_KitSku data item, bound through ReadAsCaller.
        /// </summary>
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku> GetVResumoVendas_KitSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_KitSku); }
        /// <summary>
        /// Loads VResumoVendas_KitSku rows, using the same lazy service, expression and parse steps
        /// as every other view loader.
        /// </summary>
        private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku> GetLocalVResumoVendas_KitSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku> vresumovendas_kitsku = null;
            System.Collections.Generic.Dictionary<string, string> queryParameters = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._consResumoVendasUpsellContext == null) _consResumoVendasUpsellContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.ConsResumoVendasUpsellDomainService(queryParameters) { IsSecure = true };
            string entitySearch = string.Empty;
            // Rewrites VResumoVendasFiltro{ prefixes to VResumoVendas_KitSku{ so the parse below
            // reads this view's type.
            string filterExpression = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku), new string[] { "VResumoVendasFiltro" });

            if (!filterExpression.IsNullOrEmpty())
            {
                entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_KitSku), filterExpression);
            }

            // Uses the parsed search when filter text exists; otherwise it passes null and an
            // empty string.
            if (!entitySearch.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                vresumovendas_kitsku = _consResumoVendasUpsellContext.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(entitySearch, filterExpression).ToList();
            else
                vresumovendas_kitsku = _consResumoVendasUpsellContext.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(null, "").ToList();

            // Returns the VResumoVendas_KitSku rows materialised by ToList.
            return vresumovendas_kitsku;
        }
        #endregion

        private string url = "BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/";
    }
}
