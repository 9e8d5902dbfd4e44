/*
 * Supplies Telerik report data sources with lists of SKU, store, stock, price and tax-rule records
 * read through a SkuDomainService. Each public Get method is bound to a report item and passes it,
 * together with its private GetLocal reader, to BeltaroReportHelper.ReadAsCaller, returning that
 * call's result. Each reader builds a query string with GetFilterExpression, turns it into a where
 * clause with EntitySearch.ParseFromJEntitySearch, and calls the matching
 * ByEntitySearchNoAssociations method, copying the rows into a list. The service is created on the
 * first reader call with that report's headers and then reused by every later call on the same
 * instance. GetFilterExpression writes back into the report's filters and parameters, so running
 * it changes what later steps and later calls see.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Newtonsoft.Json;
using Telerik.Reporting;
using Beltaro.Business.Tools;

using Beltaro.Operacional.Loja.Carga.BV.Sku;
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
        /// <summary>
        /// Holds one lazily built domain service and one set of already-merged reports, so a single
        /// instance carries state across all the report items that call into it.
        /// </summary>
        public class SkuDataSource
    {
        /// <summary>
        /// Null until the first GetLocal reader runs, which then creates it from that report's
        /// headers with IsSecure set. After that it is reused as is, so a second report with
        /// different headers still goes through the first report's service. A caller can assign its
        /// own service before any reader runs to skip that creation.
        /// </summary>
        public SkuDomainService _skuContext;
        private string[] _detailsForLoading;
        /// <summary>
        /// Reports whose predefined translated expression has already been merged into
        /// TranslatedJqueryExpression. HashSet.Add returns false for a report already present,
        /// which limits the merge to once per report for the life of this object; nothing here
        /// removes entries.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        /// <summary>
        /// The getter returns the same array reference that the setter stored, so element changes
        /// made through either side are visible to both.
        /// </summary>
        public string[] DetailsForLoading
        {
            get{return _detailsForLoading;}
            set{_detailsForLoading = value;}
        }
        private string url = "BeltaroOperacionalLojaCargaSku/";


        /// <summary>
        /// Builds the search text for entityType from the report in a fixed order: resolve
        /// parameter references in the filters, merge the translated display expression once,
        /// convert the filters, then put PreDefinedQueryExpression and JqueryExpression in front,
        /// then rename entity prefixes. The report must define a JqueryExpression parameter,
        /// because it is read without a ContainsKey check. The report's parameters and the filter
        /// objects are changed in place.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            //1_REFAZER PARAMETROS
            List<Filter> filters = BeltaroReportHelper.GetReportFilters(report);
            // Changing filter.Value here changes the Filter objects in the same list that
            // ConvertFilterToJExpression reads in step 4, so the resolution must run before that
            // call.
            foreach (var filter in filters)
            {
                // Only values that start with exactly "= Parameters." are resolved. For example,
                // "= Parameters.Loja.Value" splits into "= Parameters", "Loja" and "Value". A
                // value written as "=Parameters.Loja" has a different first segment and is left
                // untouched.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The second dot segment is taken as the parameter name, so "=
                    // Parameters.Loja.Value" looks up "Loja". A value of exactly "= Parameters"
                    // has no second segment, and GetValue(1) then throws.
                    String PName = filter.Value.Split('.').GetValue(1).ToString();
                    // The filter now carries the parameter's current value as text instead of the
                    // expression, which is what ConvertFilterToJExpression below reads.
                    // A parameter left empty gives empty text, and a multi-value one its values
                    // joined with "," (the list an In filter reads).
                    object PValue = report.Parameters[PName].Value;
                    // The string test is needed because a string is itself an IEnumerable of
                    // chars. Without it, "ABC" would be joined as "A,B,C", while a real
                    // multi-value parameter holding 3 and 7 becomes "3,7".
                    filter.Value = PValue is System.Collections.IEnumerable && !(PValue is string) ? String.Join(",", ((System.Collections.IEnumerable)PValue).Cast<object>()) : Convert.ToString(PValue);
                }
            }

            //2_OBTENDO EXPRESSÃO PREDEFINIDA E TRADUZINDO
            String PreDefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add sits last in the && chain, so a report is recorded only when it passes the other
            // two checks. A report whose predefined translation is empty is not marked and is
            // tested again on its next call.
            if (! PreDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                String TranslatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // The two parenthesised groups are joined with " e ". For example, "(A)" + "(B)"
                // becomes "(A e B)". Every ")(" in the combined text is replaced, not only the one
                // at the seam. This step runs only when the report defines
                // TranslatedJqueryExpression, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = (TranslatedJqueryExpression + PreDefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            //4_CRIAÇÃO DA STRING DE QUERY
            String Query = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            //5_UNINDO A QUERY DE RETORNO COM A EXPRESSÃO JQUERY PREDEFINIDA NOS PARÂMETROS
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && ! report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // The predefined query goes in front of the filter query with no separator. For a
                // filter query "F" and a predefined "P", the result is "PF".
                Query = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + Query;
            }

            //6_UNINDO A QUERY DE RETORNO COM A EXPRESSÃO JQUERY CRIADA NOS PARÂMETROS
            if (! report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // This runs after the predefined prefix, so JqueryExpression ends up first. With
                // "J", "P" and "F", the final text is "JPF". Empty values add nothing in either
                // step.
                Query = report.Parameters["JqueryExpression"].Value.ToString() + Query;
            }

            //7_REPLACE CONSUMER NAME BY CLASS NAME
            if (!Query.IsNullOrEmpty() && replacements.Length > 0)
            {
                // Each name followed by "{" becomes the entity's class name followed by "{". With
                // a replacement "Produto" and entityType PrdSkuProduto, "Produto{" turns into
                // "PrdSkuProduto{". Every reader in this class passes an empty array, so for them
                // this loop does not run.
                foreach (String replacement in replacements)
                    Query = Query.Replace(replacement + "{", entityType.Name + "{");
            }

            return Query;
        }

        /// <summary>
        /// The report engine calls this with the bound report item. ReadAsCaller gets both the item
        /// and the local reader below, and its result is returned unchanged.
        /// </summary>
        public IEnumerable<PrdSkuProduto> GetPrdSkuProduto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuProduto); }
        /// <summary>
        /// The query string is also sent to the service next to the parsed where clause, so both
        /// forms of the filter reach GetPrdSkuProdutoByEntitySearchNoAssociations. The other
        /// GetLocal readers in this class follow the same steps with their own entity type and
        /// service method.
        /// </summary>
        private IEnumerable<PrdSkuProduto> GetLocalPrdSkuProduto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PrdSkuProduto> collectionResult = null;
            // Headers are read on every call but are used only when the shared service still has
            // to be created.
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // The first reader to run, whichever entity it serves, creates the service that all
            // other readers in this instance then share.
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            // No replacement names are passed, so the query keeps whatever entity prefixes the
            // filters and parameters produced.
            String Query = GetFilterExpression(report, typeof(PrdSkuProduto), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                // A where clause is parsed only from a non-empty query, so customWhere can be
                // non-empty only when Query is too. The branch below therefore takes its else path
                // just when Query is empty, and then passes null and "" to fetch without a filter.
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetPrdSkuProdutoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetPrdSkuProdutoByEntitySearchNoAssociations(null, "").ToList();
            // ToList runs the service query here, inside the reader, and not later when the report
            // enumerates the rows. Service failures therefore surface during this call.
            return collectionResult;
        }

        /// <summary>
        /// Reads store records, binding the report item to GetLocalLjvLoja through ReadAsCaller.
        /// </summary>
        public IEnumerable<LjvLoja> GetLjvLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoja); }
        /// <summary>
        /// Same flow as the product reader, typed to LjvLoja. It ends in
        /// GetLjvLojaByEntitySearchNoAssociations and creates the shared service if no earlier
        /// reader has.
        /// </summary>
        private IEnumerable<LjvLoja> GetLocalLjvLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoja> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            // The query is built for typeof(LjvLoja), so ConvertFilterToJExpression and the later
            // parse both work against that type.
            String Query = GetFilterExpression(report, typeof(LjvLoja), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetLjvLojaByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetLjvLojaByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// StkSaldo here resolves through the using alias to the type in the SkuEstoque namespace,
        /// not to any type of that name in the Sku namespace.
        /// </summary>
        public IEnumerable<StkSaldo> GetStkSaldo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldo); }
        /// <summary>
        /// The query is parsed against the aliased SkuEstoque StkSaldo type and fetched with
        /// GetStkSaldoByEntitySearchNoAssociations on the shared service.
        /// </summary>
        private IEnumerable<StkSaldo> GetLocalStkSaldo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StkSaldo> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(StkSaldo), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetStkSaldoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetStkSaldoByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Reads SKU barcode records through ReadAsCaller and GetLocalPrdSkuCodigoBarra.
        /// </summary>
        public IEnumerable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuCodigoBarra); }
        /// <summary>
        /// Same build, parse and fetch flow as the product reader, ending in
        /// GetPrdSkuCodigoBarraByEntitySearchNoAssociations.
        /// </summary>
        private IEnumerable<PrdSkuCodigoBarra> GetLocalPrdSkuCodigoBarra(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PrdSkuCodigoBarra> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(PrdSkuCodigoBarra), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarra), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Reads SKU packaging records through ReadAsCaller and GetLocalPrdSkuEmbalagem.
        /// </summary>
        public IEnumerable<PrdSkuEmbalagem> GetPrdSkuEmbalagem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuEmbalagem); }
        /// <summary>
        /// The query and where clause are built for PrdSkuEmbalagem. Rows come from
        /// GetPrdSkuEmbalagemByEntitySearchNoAssociations on the shared service.
        /// </summary>
        private IEnumerable<PrdSkuEmbalagem> GetLocalPrdSkuEmbalagem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PrdSkuEmbalagem> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(PrdSkuEmbalagem), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuEmbalagem), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetPrdSkuEmbalagemByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetPrdSkuEmbalagemByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalPrdSkuLookComposicao through ReadAsCaller.
        /// </summary>
        public IEnumerable<PrdSkuLookComposicao> GetPrdSkuLookComposicao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuLookComposicao); }
        /// <summary>
        /// Same steps as the other readers, typed to PrdSkuLookComposicao and ending in its
        /// NoAssociations search method.
        /// </summary>
        private IEnumerable<PrdSkuLookComposicao> GetLocalPrdSkuLookComposicao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PrdSkuLookComposicao> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(PrdSkuLookComposicao), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLookComposicao), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalCatSkuCodigoBarra through ReadAsCaller.
        /// </summary>
        public IEnumerable<CatSkuCodigoBarra> GetCatSkuCodigoBarra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatSkuCodigoBarra); }
        /// <summary>
        /// Builds and parses the query for CatSkuCodigoBarra, a separate type from
        /// PrdSkuCodigoBarra, and fetches rows through its own NoAssociations search method.
        /// </summary>
        private IEnumerable<CatSkuCodigoBarra> GetLocalCatSkuCodigoBarra(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatSkuCodigoBarra> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatSkuCodigoBarra), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuCodigoBarra), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatSkuCodigoBarraByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatSkuCodigoBarraByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalCatSku through ReadAsCaller.
        /// </summary>
        public IEnumerable<CatSku> GetCatSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatSku); }
        /// <summary>
        /// Same flow, typed to CatSku. An empty query fetches every row the service returns for a
        /// null clause.
        /// </summary>
        private IEnumerable<CatSku> GetLocalCatSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatSku> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatSku), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatSku), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatSkuByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatSkuByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Reads tax-rule records through ReadAsCaller and GetLocalCatRegraFiscal.
        /// </summary>
        public IEnumerable<CatRegraFiscal> GetCatRegraFiscal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatRegraFiscal); }
        /// <summary>
        /// The query is built for CatRegraFiscal, so the report's filters must name fields that
        /// ConvertFilterToJExpression can map on that type.
        /// </summary>
        private IEnumerable<CatRegraFiscal> GetLocalCatRegraFiscal(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatRegraFiscal> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatRegraFiscal), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscal), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatRegraFiscalByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatRegraFiscalByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalCatRegraFiscalImposto through ReadAsCaller.
        /// </summary>
        public IEnumerable<CatRegraFiscalImposto> GetCatRegraFiscalImposto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatRegraFiscalImposto); }
        /// <summary>
        /// Same flow, typed to CatRegraFiscalImposto and fetched through
        /// GetCatRegraFiscalImpostoByEntitySearchNoAssociations.
        /// </summary>
        private IEnumerable<CatRegraFiscalImposto> GetLocalCatRegraFiscalImposto(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatRegraFiscalImposto> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatRegraFiscalImposto), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscalImposto), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalLjvLoteBancoLoja through ReadAsCaller.
        /// </summary>
        public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
        /// <summary>
        /// Same flow, typed to LjvLoteBancoLoja. It also reuses the service created by whichever
        /// reader ran first.
        /// </summary>
        private IEnumerable<LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLoja> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(LjvLoteBancoLoja), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Reads SKU price records through ReadAsCaller and GetLocalPrdSkuPreco.
        /// </summary>
        public IEnumerable<PrdSkuPreco> GetPrdSkuPreco(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuPreco); }
        /// <summary>
        /// Same flow, typed to PrdSkuPreco and fetched with
        /// GetPrdSkuPrecoByEntitySearchNoAssociations.
        /// </summary>
        private IEnumerable<PrdSkuPreco> GetLocalPrdSkuPreco(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<PrdSkuPreco> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(PrdSkuPreco), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPreco), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetPrdSkuPrecoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetPrdSkuPrecoByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalCatSkuEmbalagem through ReadAsCaller.
        /// </summary>
        public IEnumerable<CatSkuEmbalagem> GetCatSkuEmbalagem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatSkuEmbalagem); }
        /// <summary>
        /// Same flow, typed to CatSkuEmbalagem and fetched through its NoAssociations search
        /// method.
        /// </summary>
        private IEnumerable<CatSkuEmbalagem> GetLocalCatSkuEmbalagem(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatSkuEmbalagem> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatSkuEmbalagem), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuEmbalagem), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatSkuEmbalagemByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatSkuEmbalagemByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalCatSkuLookComposicao through ReadAsCaller.
        /// </summary>
        public IEnumerable<CatSkuLookComposicao> GetCatSkuLookComposicao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatSkuLookComposicao); }
        /// <summary>
        /// Same flow, typed to CatSkuLookComposicao and fetched through its NoAssociations search
        /// method.
        /// </summary>
        private IEnumerable<CatSkuLookComposicao> GetLocalCatSkuLookComposicao(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatSkuLookComposicao> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatSkuLookComposicao), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuLookComposicao), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatSkuLookComposicaoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatSkuLookComposicaoByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// CatStkSaldo also resolves through the using alias to the SkuEstoque namespace.
        /// </summary>
        public IEnumerable<CatStkSaldo> GetCatStkSaldo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatStkSaldo); }
        /// <summary>
        /// Same flow, using the aliased CatStkSaldo type for both the query and the parse.
        /// </summary>
        private IEnumerable<CatStkSaldo> GetLocalCatStkSaldo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatStkSaldo> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatStkSaldo), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatStkSaldoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatStkSaldoByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalLjvOperacaoVenda through ReadAsCaller.
        /// </summary>
        public IEnumerable<LjvOperacaoVenda> GetLjvOperacaoVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvOperacaoVenda); }
        /// <summary>
        /// Same flow, typed to LjvOperacaoVenda and fetched with
        /// GetLjvOperacaoVendaByEntitySearchNoAssociations.
        /// </summary>
        private IEnumerable<LjvOperacaoVenda> GetLocalLjvOperacaoVenda(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvOperacaoVenda> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(LjvOperacaoVenda), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVenda), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetLjvOperacaoVendaByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetLjvOperacaoVendaByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

        /// <summary>
        /// Binds the report item to GetLocalCatSkuPreco through ReadAsCaller.
        /// </summary>
        public IEnumerable<CatSkuPreco> GetCatSkuPreco(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatSkuPreco); }
        /// <summary>
        /// Same flow, typed to CatSkuPreco. As in every reader here, the rows are copied into a
        /// list before returning.
        /// </summary>
        private IEnumerable<CatSkuPreco> GetLocalCatSkuPreco(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<CatSkuPreco> collectionResult = null;
            Dictionary<String, String> headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if(_skuContext == null)
                this._skuContext = new SkuDomainService(headers){ IsSecure = true };
            //CUSTOMWHERE
            String customWhere = String.Empty;
            String Query = GetFilterExpression(report, typeof(CatSkuPreco), new String[] {  });
            if (! Query.IsNullOrEmpty())
            {
                customWhere = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuPreco), Query);
            }

            //CHAMADA QUERY
            if (! customWhere.IsNullOrEmpty() || ! Query.IsNullOrEmpty())
                collectionResult = this._skuContext.GetCatSkuPrecoByEntitySearchNoAssociations(customWhere, Query).ToList();
            else
                collectionResult = this._skuContext.GetCatSkuPrecoByEntitySearchNoAssociations(null, "").ToList();
            return collectionResult;
        }

    }
}
