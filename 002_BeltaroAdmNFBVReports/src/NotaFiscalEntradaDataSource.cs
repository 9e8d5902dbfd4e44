/*
 * Supplies Telerik Reporting data items with entity lists read through one
 * NotaFiscalEntradaDomainService. Each public Get method passes its report item and a private
 * loader to ReadAsCaller. Each loader creates the shared service on first use from the current
 * report's headers, then builds a filter string with GetFilterExpression. When that string is
 * non-empty it also parses a select expression, and it runs the matching
 * ByEntitySearchNoAssociations query into a list. GetFilterExpression resolves parameter
 * references in the report filters, appends predefined translation text to the report once, and
 * prefixes the JqueryExpression and PreDefinedQueryExpression parameters; the service,
 * DetailsForLoading and the set of translated reports are shared by all calls on one instance.
 */
using System;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using EntitySearch = Beltaro.Tools.EntitySearch;

namespace Beltaro.Adm.NF.BV.Reports
{
	/// <summary>
	/// Report data source whose public methods each return one entity list. All of them share the
	/// service field below, so the first loader call fixes the headers every later query on this
	/// instance runs with.
	/// </summary>
	public class NotaFiscalEntradaDataSource
	{
        /// <summary>
        /// Shared query service, left null until a loader needs it. Each loader builds it from the
        /// headers of the report it is serving at that moment, with IsSecure set to true. Later
        /// calls reuse the same object, even for a different report. It is public, so a caller can
        /// assign a service beforehand, and then no loader builds its own.
        /// </summary>
        public NotaFiscalEntradaDomainService _notaFiscalEntradaContext;

		/// <summary>
		/// Backing store for DetailsForLoading. It stays null until a caller sets it, and null or
		/// an empty array turns off detail filling in the loaders that check it.
		/// </summary>
		string[] _detailsForLoading;
		/// <summary>
		/// Report instances whose TranslatedJqueryExpression has already received the
		/// PreDefinedTranslatedJqueryExpression text. GetFilterExpression checks it because several
		/// loaders can run for the same report, and without it the text would be appended once per
		/// call. Entries are only ever added, never removed, for the life of this data source.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		/// <summary>
		/// Names of details to load on each result. Only the loaders for LnfNotaFiscalEntrada,
		/// LnfNotaFiscalItemEntrada and LnfNotaFiscalRelacionada read it, passing the array
		/// unchanged to FillDetails on every returned entity. Every other loader ignores it.
		/// </summary>
		public string[] DetailsForLoading
		{
			get { return _detailsForLoading; }
			set { _detailsForLoading = value; }
		}
		
        #region auxiliaryMethods
        /// <summary>
        /// Builds the search text a loader sends to the service for entityType. The steps are:
        /// resolve parameter references in the report filters; append the predefined translation to
        /// the report parameters once; convert the filters; put the predefined query and the
        /// JqueryExpression in front; rename parent entity prefixes listed in replacements. The
        /// result can be empty, and the caller then queries without a filter. The method also
        /// changes the report's parameter values and the filter objects it reads.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // The filter list comes from the report helper. The loop below writes resolved text
            // back into these filter objects, so the converter at the end sees literal values
            // instead of parameter references.
            List<Telerik.Reporting.Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (Telerik.Reporting.Filter filter in filters)
            {
                // Only filters whose value starts with the segment "= Parameters" are rewritten.
                // For "= Parameters.Serie.Value", splitting on '.' gives "= Parameters", "Serie"
                // and "Value", so the test passes. A plain literal such as "10" has no such first
                // segment and is left as it is. Value is split directly, so it must not be null
                // here.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The second segment names the report parameter. In the example above this is
                    // "Serie"; any segments after it, such as "Value", are ignored.
                    string keyParameter = filter.Value.Split('.').GetValue(1).ToString();
                    // The parameter is looked up by that name in the report's collection and its
                    // current value is read as an object, which may be a single value, a
                    // collection or null.
                    object parameterValue = report.Parameters[keyParameter].Value;
                    // Multi-value parameters are joined with commas, so a value of 1, 2 and 3
                    // becomes "1,2,3". A string is excluded from that branch even though it is
                    // enumerable; without the check, "AB" would become "A,B". Any other value goes
                    // through Convert.ToString, which turns null into an empty string.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }
            
            // Predefined translation text, or an empty string when the report has no
            // PreDefinedTranslatedJqueryExpression parameter.
            string translatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // The HashSet.Add call is last in the condition, so a report is recorded only when
            // there is text to add and a TranslatedJqueryExpression parameter to receive it. Add
            // returns false for a report already recorded, so the append below happens once per
            // report instance, whichever loader gets there first.
            if (!string.IsNullOrEmpty(translatedJqueryExpression) && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                // Current translated text of the report, or an empty string when its value is
                // null, so the concatenation below always works on strings.
                var translatedJqueryExpressionParameter = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Existing and predefined text are joined, then every ")(" is replaced with " e ".
                // For example, "(Serie = 1)" plus "(Ativo)" gives "(Serie = 1)(Ativo)", which
                // becomes "(Serie = 1 e Ativo)". Every ")(" pair in the joined text is replaced,
                // including any that were already inside either part.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpressionParameter + translatedJqueryExpression).Replace(")(", " e ");
            }            

            // The helper converts the resolved filters into expression text for entityType. This
            // is the base string that the two parameter prefixes below are placed in front of.
            string filterExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // The predefined query is used only when the report defines that parameter and its
            // value is not empty.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // The predefined query goes directly in front of the converted filters, with no
                // separator added. With "P" and "F" the text becomes "PF".
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }
            // JqueryExpression is read without a key check, so every report served by this class
            // must define that parameter. Its value is placed in front of everything built so far.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // Because this prefix is applied last, the final order is JqueryExpression, then
                // PreDefinedQueryExpression, then the filters. With "J", "P" and "F" the result is
                // "JPF".
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Renaming runs only when there is text to change and at least one prefix to replace.
            // Loaders for plain entities pass an empty array, so their text is left unchanged
            // here.
            if (!string.IsNullOrEmpty(filterExpression) && replacements.Length > 0)
            {
                foreach (string replacement in replacements)
                {
                    // Each listed name followed by "{" is rewritten to the queried type's name
                    // followed by "{". With replacement "LnfNotaFiscalEntrada" and type
                    // LnfNotaFiscalRateioParentComposition, "LnfNotaFiscalEntrada{Numero=5}"
                    // becomes "LnfNotaFiscalRateioParentComposition{Numero=5}". This is a plain
                    // substring replace, so it also matches a longer name that ends in the same
                    // text before "{".
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            // The result can be an empty string, for example when there are no filters and the
            // prefix parameters are empty. The caller takes that as "no filter".
            return filterExpression;
        }
        #endregion

        #region methods
        /// <summary>
        /// Entry point the report binds to for LnfNotaFiscalEntrada rows. It passes reportItem and
        /// the private loader to ReadAsCaller and returns what that helper returns. The loader's
        /// signature takes a processing Report, so it never sees reportItem itself.
        /// </summary>
        public IEnumerable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalEntrada); }
        /// <summary>
        /// Loads LnfNotaFiscalEntrada rows for one report. This loader sets the pattern that the
        /// others repeat with their own entity type: create the service if needed, build the
        /// filter, parse the select, query, and make a list. It is one of three loaders that then
        /// fill details on each entity.
        /// </summary>
        private IEnumerable<LnfNotaFiscalEntrada> GetLocalLnfNotaFiscalEntrada(Telerik.Reporting.Processing.Report report)
        {
            // Declared as null, but both branches of the query below assign it, so the method
            // never returns null from this point.
            IEnumerable<LnfNotaFiscalEntrada> lnfNotaFiscalEntradaResult = null;
            // Headers are read on every call, but they reach the service only when the service is
            // created just below. If the field is already set, they are unused.
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // Lazy creation: only the first loader to run on this instance builds the service,
            // using its own report's headers. Every later loader, for any report, reuses that
            // service.
            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            // Starts empty so that, when there is no filter, the branch test below falls through
            // to the unfiltered query.
            var selectExpression = string.Empty;
            // An empty replacements array, because LnfNotaFiscalEntrada filters need no parent
            // prefix renamed.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalEntrada), new string[] {  });

            // A select expression is parsed only from a non-empty filter. This means
            // selectExpression can be non-empty only when filterExpression is.
            if (!filterExpression.IsNullOrEmpty())
            {
                // EntitySearch (imported as an alias) turns the filter text into a select
                // expression for this entity type. The three false flags are passed as they are
                // here; the other loaders pass the same flags.
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), filterExpression, false, false, false);
            }

            // Following from the parse rule above, this branch runs exactly when a filter exists.
            // The service then receives both the select and the filter text.
            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalEntradaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalEntradaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").ToList();

            // Details are filled only when the array has at least one name, so null and empty both
            // skip the per-entity loop.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
				// The loop walks the list already built by ToList, so no query runs again while
				// the entities are being filled.
				foreach (var lnfNotaFiscalEntradaResultItem in lnfNotaFiscalEntradaResult)
				{
                    // Each entity fills its own details through the same shared service, with the
                    // two middle arguments passed as null and the requested detail names passed as
                    // they are.
                    lnfNotaFiscalEntradaResultItem.FillDetails(_notaFiscalEntradaContext, null, null, DetailsForLoading);
				}
            }

            // The list is returned with details filled in place, when details were requested.
            return lnfNotaFiscalEntradaResult;
        }
    
        /// <summary>
        /// Report-facing accessor for LnfNotaFiscalItemEntrada rows. Like the other accessors, it
        /// relies on ReadAsCaller to turn reportItem into the Report that the loader needs.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntrada); }
        /// <summary>
        /// Loads note items with the shared pattern. It is the second of the three loaders that
        /// honour DetailsForLoading, and it uses no prefix renaming.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntrada> GetLocalLnfNotaFiscalItemEntrada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntrada> lnfNotaFiscalItemEntradaResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // It shares the same lazily created service as the note loader, so running it first
            // would fix the headers with this report's values instead.
            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // LnfNotaFiscalItemEntrada uses an empty replacements array, so GetFilterExpression
            // only resolves parameters and adds the prefixes.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntrada), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), filterExpression, false, false, false);
            }

            // Without any filter text, the service receives null as the select and an empty string
            // as the filter, instead of empty strings for both.
            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "").ToList();

            // The same null and empty guard as in the note loader applies before FillDetails is
            // called on each item.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
				foreach (var lnfNotaFiscalItemEntradaResultItem in lnfNotaFiscalItemEntradaResult)
				{
                    // Items are filled through the shared service with the same detail names the
                    // note loader uses, since DetailsForLoading is a single array for the whole
                    // instance.
                    lnfNotaFiscalItemEntradaResultItem.FillDetails(_notaFiscalEntradaContext, null, null, DetailsForLoading);
				}
            }

            return lnfNotaFiscalItemEntradaResult;
        }
    
        /// <summary>
        /// Accessor for the item-entrada parent composition. Its loader renames note prefixes in
        /// the filter before querying.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemEntradaParentComposition rows. It builds the filter with one
        /// parent prefix to rewrite and never fills details.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaParentComposition> GetLocalLnfNotaFiscalItemEntradaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaParentComposition> lnfNotaFiscalItemEntradaParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Filter text written against the note entity is retargeted here.
            // "LnfNotaFiscalEntrada{" becomes "LnfNotaFiscalItemEntradaParentComposition{", so a
            // condition defined on the parent note also applies to this composition type.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                // The select expression is parsed after the renaming, so it refers to the
                // composition type and not to the note type.
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            // The plain list is returned; DetailsForLoading is not read in this loader.
            return lnfNotaFiscalItemEntradaParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalItemRelacionada rows. The work happens in the private loader
        /// that follows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRelacionada); }
        /// <summary>
        /// Loads related-note items with no prefix renaming and no detail filling. It shares the
        /// lazily created service with every other loader.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemRelacionada> GetLocalLnfNotaFiscalItemRelacionada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemRelacionada> lnfNotaFiscalItemRelacionadaResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // With an empty replacements array, only parameter resolution and the two prefixes
            // affect this filter.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemRelacionada), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), filterExpression, false, false, false);
            }

            // The first branch runs only when a filter exists; otherwise the service receives null
            // and an empty string.
            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemRelacionadaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemRelacionadaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemRelacionadaResult;
        }
    
        /// <summary>
        /// Accessor for the parent composition of related items. It delegates to ReadAsCaller like
        /// the rest.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRelacionadaParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemRelacionadaParentComposition rows. Like the other composition
        /// loaders, it retargets note-level filter prefixes.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemRelacionadaParentComposition> GetLocalLnfNotaFiscalItemRelacionadaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemRelacionadaParentComposition> lnfNotaFiscalItemRelacionadaParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // "LnfNotaFiscalEntrada{Id=7}" becomes
            // "LnfNotaFiscalItemRelacionadaParentComposition{Id=7}" before parsing; text with no
            // such prefix passes through unchanged.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemRelacionadaParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionadaParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemRelacionadaParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemRelacionadaParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            // This loader does not fill details.
            return lnfNotaFiscalItemRelacionadaParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalRelacionada rows. This is one of the three entry points whose
        /// results can carry loaded details.
        /// </summary>
        public IEnumerable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRelacionada); }
        /// <summary>
        /// Loads related notes, then fills the details named in DetailsForLoading on each one. This
        /// is the last of the three loaders that do so.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRelacionada> GetLocalLnfNotaFiscalRelacionada(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalRelacionada> lnfNotaFiscalRelacionadaResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Related notes are filtered directly, with no parent prefix to rewrite.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalRelacionada), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), filterExpression, false, false, false);
            }

            // The list is built with ToList before the detail loop below, so every fill call works
            // on entities that are already in memory.
            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalRelacionadaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalRelacionadaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(null, "").ToList();

            // The same guard is used here, so the detail names set for notes and items also apply
            // to related notes.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
				foreach (var lnfNotaFiscalRelacionadaResultItem in lnfNotaFiscalRelacionadaResult)
				{
                    // Each related note fills its details through the shared service, with the
                    // same argument shape as the other two loaders.
                    lnfNotaFiscalRelacionadaResultItem.FillDetails(_notaFiscalEntradaContext, null, null, DetailsForLoading);
				}
            }

            return lnfNotaFiscalRelacionadaResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalRelacionadaItens rows. It returns what ReadAsCaller produces
        /// with the loader below.
        /// </summary>
        public IEnumerable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRelacionadaItens); }
        /// <summary>
        /// Loads the items of related notes with the plain pattern: no prefix renaming and no
        /// detail filling.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRelacionadaItens> GetLocalLnfNotaFiscalRelacionadaItens(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalRelacionadaItens> lnfNotaFiscalRelacionadaItensResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // An empty replacements array here, unlike the composition loaders.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalRelacionadaItens), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionadaItens), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalRelacionadaItensResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalRelacionadaItensResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(null, "").ToList();

            // The materialized list is returned as it is.
            return lnfNotaFiscalRelacionadaItensResult;
        }
    
        /// <summary>
        /// Accessor for item tax rows of type LnfNotaFiscalItemEntradaImposto.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImposto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaImposto); }
        /// <summary>
        /// Loads item taxes through the shared service. The filter comes only from the report's
        /// filters and the two prefix parameters.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaImposto> GetLocalLnfNotaFiscalItemEntradaImposto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaImposto> lnfNotaFiscalItemEntradaImpostoResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // No prefix renaming is applied for this entity type.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaImposto), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImposto), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaImpostoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaImpostoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaImpostoResult;
        }
    
        /// <summary>
        /// Accessor for the parent composition of item taxes.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoParentComposition> GetLnfNotaFiscalItemEntradaImpostoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaImpostoParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemEntradaImpostoParentComposition rows. Note-level prefixes are
        /// retargeted to this type.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoParentComposition> GetLocalLnfNotaFiscalItemEntradaImpostoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaImpostoParentComposition> lnfNotaFiscalItemEntradaImpostoParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Only the note prefix is listed, so "LnfNotaFiscalEntrada{" becomes
            // "LnfNotaFiscalItemEntradaImpostoParentComposition{". An item-level prefix such as
            // "LnfNotaFiscalItemEntrada{" would stay unchanged here.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaImpostoParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaImpostoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaImpostoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaImpostoParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalItemEntradaImpostoOrig rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrig(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaImpostoOrig); }
        /// <summary>
        /// Loads the Orig variant of item taxes with the plain pattern and the same shared service.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoOrig> GetLocalLnfNotaFiscalItemEntradaImpostoOrig(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaImpostoOrig> lnfNotaFiscalItemEntradaImpostoOrigResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // This type is filtered without any renaming.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaImpostoOrig), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoOrig), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaImpostoOrigResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaImpostoOrigResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaImpostoOrigResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalCupomReferenciado rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalCupomReferenciado); }
        /// <summary>
        /// Loads referenced coupons. The filter is used as it is, and the list comes back without
        /// details.
        /// </summary>
        private IEnumerable<LnfNotaFiscalCupomReferenciado> GetLocalLnfNotaFiscalCupomReferenciado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalCupomReferenciado> lnfNotaFiscalCupomReferenciadoResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // An empty replacements array; the text from GetFilterExpression is parsed and queried
            // as it is.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalCupomReferenciado), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalCupomReferenciadoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalCupomReferenciadoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalCupomReferenciadoResult;
        }
    
        /// <summary>
        /// Accessor for the parent composition of referenced coupons.
        /// </summary>
        public IEnumerable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalCupomReferenciadoParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalCupomReferenciadoParentComposition rows after rewriting note-level
        /// prefixes in the filter.
        /// </summary>
        private IEnumerable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLocalLnfNotaFiscalCupomReferenciadoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalCupomReferenciadoParentComposition> lnfNotaFiscalCupomReferenciadoParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // "LnfNotaFiscalEntrada{" is replaced with
            // "LnfNotaFiscalCupomReferenciadoParentComposition{" so that filters defined on the
            // note select matching compositions.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalCupomReferenciadoParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalCupomReferenciadoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalCupomReferenciadoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalCupomReferenciadoParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for item taxes broken down per item.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaImpostoPorItem); }
        /// <summary>
        /// Loads LnfNotaFiscalItemEntradaImpostoPorItem rows with no renaming and no detail
        /// filling.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLocalLnfNotaFiscalItemEntradaImpostoPorItem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItem> lnfNotaFiscalItemEntradaImpostoPorItemResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Plain filter: only parameter resolution and the prefixes apply.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaImpostoPorItem), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItem), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaImpostoPorItemResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaImpostoPorItemResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaImpostoPorItemResult;
        }
    
        /// <summary>
        /// Accessor for the per-item tax parent composition. Its loader renames two parent
        /// prefixes.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> GetLnfNotaFiscalItemEntradaImpostoPorItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaImpostoPorItemParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemEntradaImpostoPorItemParentComposition rows. Both item-level and
        /// note-level prefixes are rewritten.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> GetLocalLnfNotaFiscalItemEntradaImpostoPorItemParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItemParentComposition> lnfNotaFiscalItemEntradaImpostoPorItemParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // The replacements run in array order, item prefix first.
            // "LnfNotaFiscalItemEntrada{A}LnfNotaFiscalEntrada{B}" becomes "X{A}X{B}", where X is
            // LnfNotaFiscalItemEntradaImpostoPorItemParentComposition. Neither name ends with the
            // other followed by "{", so the order does not change this outcome.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaImpostoPorItemParentComposition), new string[] {"LnfNotaFiscalItemEntrada","LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItemParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaImpostoPorItemParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaImpostoPorItemParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoPorItemParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaImpostoPorItemParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for OperacaoFinalidade rows, served by the same shared service as the note
        /// entities.
        /// </summary>
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalOperacaoFinalidade); }
        /// <summary>
        /// Loads OperacaoFinalidade with the plain pattern.
        /// </summary>
        private IEnumerable<OperacaoFinalidade> GetLocalOperacaoFinalidade(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<OperacaoFinalidade> operacaoFinalidadeResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // No parent prefix applies to this entity type.
            var filterExpression = GetFilterExpression(report, typeof(OperacaoFinalidade), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(OperacaoFinalidade), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                operacaoFinalidadeResult = _notaFiscalEntradaContext.GetOperacaoFinalidadeByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                operacaoFinalidadeResult = _notaFiscalEntradaContext.GetOperacaoFinalidadeByEntitySearchNoAssociations(null, "").ToList();

            return operacaoFinalidadeResult;
        }
    
        /// <summary>
        /// Accessor for grouped item taxes.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaImpostoAgrupado); }
        /// <summary>
        /// Loads LnfNotaFiscalItemEntradaImpostoAgrupado rows with the plain pattern.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLocalLnfNotaFiscalItemEntradaImpostoAgrupado(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaImpostoAgrupado> lnfNotaFiscalItemEntradaImpostoAgrupadoResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Filtered without renaming.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaImpostoAgrupado), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoAgrupado), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaImpostoAgrupadoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaImpostoAgrupadoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaImpostoAgrupadoResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalEntradaParcela rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalEntradaParcela> GetLnfNotaFiscalEntradaParcela(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalEntradaParcela); }
        /// <summary>
        /// Loads note instalments with the plain pattern. No details are filled, even when
        /// DetailsForLoading is set.
        /// </summary>
        private IEnumerable<LnfNotaFiscalEntradaParcela> GetLocalLnfNotaFiscalEntradaParcela(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalEntradaParcela> lnfNotaFiscalEntradaParcelaResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // The instalment type itself needs no prefix rewrite.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalEntradaParcela), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaParcela), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalEntradaParcelaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalEntradaParcelaResult = _notaFiscalEntradaContext.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalEntradaParcelaResult;
        }
    
        /// <summary>
        /// Accessor for the parent composition of instalments.
        /// </summary>
        public IEnumerable<LnfNotaFiscalEntradaParcelaParentComposition> GetLnfNotaFiscalEntradaParcelaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalEntradaParcelaParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalEntradaParcelaParentComposition rows after retargeting note prefixes.
        /// </summary>
        private IEnumerable<LnfNotaFiscalEntradaParcelaParentComposition> GetLocalLnfNotaFiscalEntradaParcelaParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalEntradaParcelaParentComposition> lnfNotaFiscalEntradaParcelaParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Turns "LnfNotaFiscalEntrada{" into "LnfNotaFiscalEntradaParcelaParentComposition{".
            // Text that does not contain the prefix with its brace is left unchanged.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalEntradaParcelaParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaParcelaParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalEntradaParcelaParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalEntradaParcelaParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalEntradaParcelaParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalEntradaParcelaParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalItemEntradaRomaneio rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaRomaneio); }
        /// <summary>
        /// Loads item packing-list rows with the plain pattern and the shared service.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaRomaneio> GetLocalLnfNotaFiscalItemEntradaRomaneio(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaRomaneio> lnfNotaFiscalItemEntradaRomaneioResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Plain filter, with no renaming.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaRomaneio), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaRomaneioResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaRomaneioResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaRomaneioResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalItemEntradaVeiculo rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaVeiculo); }
        /// <summary>
        /// Loads item vehicle rows with the plain pattern.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaVeiculo> GetLocalLnfNotaFiscalItemEntradaVeiculo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaVeiculo> lnfNotaFiscalItemEntradaVeiculoResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // No prefix renaming for this type.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaVeiculo), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculo), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaVeiculoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaVeiculoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaVeiculoResult;
        }
    
        /// <summary>
        /// Accessor for the item vehicle parent composition, which renames two parent prefixes.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemEntradaVeiculoParentComposition> GetLnfNotaFiscalItemEntradaVeiculoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemEntradaVeiculoParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemEntradaVeiculoParentComposition rows. Item and note filters are
        /// both retargeted to this type.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaVeiculoParentComposition> GetLocalLnfNotaFiscalItemEntradaVeiculoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemEntradaVeiculoParentComposition> lnfNotaFiscalItemEntradaVeiculoParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Both "LnfNotaFiscalItemEntrada{" and "LnfNotaFiscalEntrada{" become
            // "LnfNotaFiscalItemEntradaVeiculoParentComposition{", so conditions written against
            // either parent level apply to the composition.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemEntradaVeiculoParentComposition), new string[] {"LnfNotaFiscalItemEntrada","LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculoParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemEntradaVeiculoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemEntradaVeiculoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemEntradaVeiculoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemEntradaVeiculoParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalRateio rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateio); }
        /// <summary>
        /// Loads note-level allocation rows with the plain pattern.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRateio> GetLocalLnfNotaFiscalRateio(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalRateio> lnfNotaFiscalRateioResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Filtered without renaming.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalRateio), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalRateioResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalRateioResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalRateioResult;
        }
    
        /// <summary>
        /// Accessor for the allocation parent composition.
        /// </summary>
        public IEnumerable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalRateioParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalRateioParentComposition rows after note prefixes are rewritten.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRateioParentComposition> GetLocalLnfNotaFiscalRateioParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalRateioParentComposition> lnfNotaFiscalRateioParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // "LnfNotaFiscalEntrada{" becomes "LnfNotaFiscalRateioParentComposition{" before the
            // select expression is parsed.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalRateioParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateioParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalRateioParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalRateioParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalRateioParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalItemRateio rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateio); }
        /// <summary>
        /// Loads item-level allocation rows with the plain pattern.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemRateio> GetLocalLnfNotaFiscalItemRateio(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemRateio> lnfNotaFiscalItemRateioResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // No renaming for item allocations themselves.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemRateio), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemRateioResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemRateioResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemRateioResult;
        }
    
        /// <summary>
        /// Accessor for the item allocation parent composition, which uses two prefixes.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemRateioParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemRateioParentComposition rows. Item and note prefixes both map to
        /// this type.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemRateioParentComposition> GetLocalLnfNotaFiscalItemRateioParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemRateioParentComposition> lnfNotaFiscalItemRateioParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // With this array, a filter such as "LnfNotaFiscalEntrada{Serie=1}" becomes
            // "LnfNotaFiscalItemRateioParentComposition{Serie=1}". The item prefix would be
            // handled the same way.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemRateioParentComposition), new string[] {"LnfNotaFiscalItemEntrada","LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateioParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemRateioParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemRateioParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemRateioParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for CondicaoPgto rows.
        /// </summary>
        public IEnumerable<CondicaoPgto> GetCondicaoPgto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCondicaoPgto); }
        /// <summary>
        /// Loads CondicaoPgto through the shared service with the plain pattern.
        /// </summary>
        private IEnumerable<CondicaoPgto> GetLocalCondicaoPgto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CondicaoPgto> condicaoPgtoResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // No parent prefix for this entity type.
            var filterExpression = GetFilterExpression(report, typeof(CondicaoPgto), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(CondicaoPgto), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                condicaoPgtoResult = _notaFiscalEntradaContext.GetCondicaoPgtoByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                condicaoPgtoResult = _notaFiscalEntradaContext.GetCondicaoPgtoByEntitySearchNoAssociations(null, "").ToList();

            return condicaoPgtoResult;
        }
    
        /// <summary>
        /// Accessor for CodigoFiscalOperacao rows.
        /// </summary>
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCodigoFiscalOperacao); }
        /// <summary>
        /// Loads CodigoFiscalOperacao with the plain pattern.
        /// </summary>
        private IEnumerable<CodigoFiscalOperacao> GetLocalCodigoFiscalOperacao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CodigoFiscalOperacao> codigoFiscalOperacaoResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Filtered without renaming.
            var filterExpression = GetFilterExpression(report, typeof(CodigoFiscalOperacao), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(CodigoFiscalOperacao), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                codigoFiscalOperacaoResult = _notaFiscalEntradaContext.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                codigoFiscalOperacaoResult = _notaFiscalEntradaContext.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(null, "").ToList();

            return codigoFiscalOperacaoResult;
        }
    
        /// <summary>
        /// Accessor for LnfNotaFiscalPagamento rows.
        /// </summary>
        public IEnumerable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalPagamento); }
        /// <summary>
        /// Loads note payments with the plain pattern. No details are filled.
        /// </summary>
        private IEnumerable<LnfNotaFiscalPagamento> GetLocalLnfNotaFiscalPagamento(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalPagamento> lnfNotaFiscalPagamentoResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // The payment type needs no prefix rewrite.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalPagamento), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalPagamentoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalPagamentoResult = _notaFiscalEntradaContext.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalPagamentoResult;
        }
    
        /// <summary>
        /// Accessor for the payment parent composition.
        /// </summary>
        public IEnumerable<LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalPagamentoParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalPagamentoParentComposition rows after note prefixes are rewritten.
        /// </summary>
        private IEnumerable<LnfNotaFiscalPagamentoParentComposition> GetLocalLnfNotaFiscalPagamentoParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalPagamentoParentComposition> lnfNotaFiscalPagamentoParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // "LnfNotaFiscalEntrada{" becomes "LnfNotaFiscalPagamentoParentComposition{", so
            // payment compositions can be filtered by note-level conditions.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalPagamentoParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamentoParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalPagamentoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalPagamentoParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalPagamentoParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for item observation rows of type LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemObsFiscoCont); }
        /// <summary>
        /// Loads LnfNotaFiscalItemObsFiscoCont with the plain pattern.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemObsFiscoCont> GetLocalLnfNotaFiscalItemObsFiscoCont(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemObsFiscoCont> lnfNotaFiscalItemObsFiscoContResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Plain filter, with no renaming.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemObsFiscoCont), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemObsFiscoContResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemObsFiscoContResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemObsFiscoContResult;
        }
    
        /// <summary>
        /// Accessor for the item observation parent composition, which uses two prefixes.
        /// </summary>
        public IEnumerable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalItemObsFiscoContParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalItemObsFiscoContParentComposition rows, with item and note prefixes
        /// retargeted.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLocalLnfNotaFiscalItemObsFiscoContParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalItemObsFiscoContParentComposition> lnfNotaFiscalItemObsFiscoContParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // Both parent prefixes become "LnfNotaFiscalItemObsFiscoContParentComposition{". Text
            // with neither prefix reaches the parser unchanged.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalItemObsFiscoContParentComposition), new string[] {"LnfNotaFiscalItemEntrada","LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoContParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalItemObsFiscoContParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalItemObsFiscoContParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalItemObsFiscoContParentCompositionResult;
        }
    
        /// <summary>
        /// Accessor for note observation rows of type LnfNotaFiscalObsFiscoCont.
        /// </summary>
        public IEnumerable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalObsFiscoCont); }
        /// <summary>
        /// Loads LnfNotaFiscalObsFiscoCont with the plain pattern.
        /// </summary>
        private IEnumerable<LnfNotaFiscalObsFiscoCont> GetLocalLnfNotaFiscalObsFiscoCont(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalObsFiscoCont> lnfNotaFiscalObsFiscoContResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // No prefix renaming for note observations.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalObsFiscoCont), new string[] {  });

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalObsFiscoContResult = _notaFiscalEntradaContext.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalObsFiscoContResult = _notaFiscalEntradaContext.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalObsFiscoContResult;
        }
    
        /// <summary>
        /// Accessor for the note observation parent composition.
        /// </summary>
        public IEnumerable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalObsFiscoContParentComposition); }
        /// <summary>
        /// Loads LnfNotaFiscalObsFiscoContParentComposition rows after note prefixes are rewritten,
        /// using the same service, filter and list steps as every loader above.
        /// </summary>
        private IEnumerable<LnfNotaFiscalObsFiscoContParentComposition> GetLocalLnfNotaFiscalObsFiscoContParentComposition(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LnfNotaFiscalObsFiscoContParentComposition> lnfNotaFiscalObsFiscoContParentCompositionResult = null;
            var reportHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (this._notaFiscalEntradaContext == null)
                this._notaFiscalEntradaContext = new NotaFiscalEntradaDomainService(reportHeaders) { IsSecure = true };

            var selectExpression = string.Empty;
            // "LnfNotaFiscalEntrada{" becomes "LnfNotaFiscalObsFiscoContParentComposition{". Like
            // the other composition loaders, this one never fills details.
            var filterExpression = GetFilterExpression(report, typeof(LnfNotaFiscalObsFiscoContParentComposition), new string[] {"LnfNotaFiscalEntrada"});

            if (!filterExpression.IsNullOrEmpty())
            {
                selectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), filterExpression, false, false, false);
            }

            if (!selectExpression.IsNullOrEmpty() || !filterExpression.IsNullOrEmpty())
                lnfNotaFiscalObsFiscoContParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(selectExpression, filterExpression).ToList();
            else
                lnfNotaFiscalObsFiscoContParentCompositionResult = _notaFiscalEntradaContext.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").ToList();

            return lnfNotaFiscalObsFiscoContParentCompositionResult;
        }
    
        #endregion

        /// <summary>
        /// URL controller
        /// </summary>
        private string url = "BeltaroAdmNfNotaFiscalEntrada/";
	}
}
