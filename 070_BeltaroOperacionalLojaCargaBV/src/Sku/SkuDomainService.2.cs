/*
 * Builds, for the entity types it lists, metadata records, client-side resource strings and blank
 * placeholder instances, all inside a partial domain service class whose other parts are defined
 * elsewhere. GetMetaDataObject links each entity to method names held as strings (Clear...,
 * GetPaged..., ...Counting), so the Clear methods further down must keep exactly the names that
 * the metadata records carry. The client methods choose between an ERP and a mobile resource using
 * a single bool and read the content from resources embedded in this assembly. The two aliases
 * above make the bare names StkSaldo and CatStkSaldo in this file refer to the SkuEstoque types.
 */
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;
namespace Beltaro.Operacional.Loja.Carga.BV.Sku {
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Reflection;
    using Beltaro.Data;
    using Beltaro.Tools;


    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewSkuDomainService",CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class SkuDomainService : DomainService, IDataServiceContext {
		#region "GetMetaData"
		/// <summary>
		/// Ignore keeps this helper from being exposed as a RIA Services domain operation. It
		/// returns a new list on each call. Each entity whose check matches adds one record. If no
		/// check matches, the list is empty.
		/// </summary>
		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // The list is filled in the order of the checks below. Callers that take the first
            // record therefore get the earliest matching entity in this sequence.
            List<BeltaroEntityReferenceInfo> retorno = new List<BeltaroEntityReferenceInfo>();
			// Each record carries the entity's method names as plain strings, so the compiler will
			// not catch a rename. If ClearPrdSkuProduto is renamed and this string is left
			// unchanged, anything that looks the method up through this record can no longer find
			// it.
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "PrdSkuProduto", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "PrdSkuProduto", ClearMethodName = "ClearPrdSkuProduto", QueryMethodName = "GetPagedPrdSkuProduto", CountingMethodName = "GetPrdSkuProdutoCounting", EdmEntityName = typeof(PrdSkuProduto).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(PrdSkuProduto).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoja", ClearMethodName = "ClearLjvLoja", QueryMethodName = "GetPagedLjvLoja", CountingMethodName = "GetLjvLojaCounting", EdmEntityName = typeof(LjvLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(LjvLoja).GetFunctionalPoints(forceAll: forceAll)});
			// Because of the alias at the top of the file, typeof(StkSaldo) here resolves to the
			// SkuEstoque type, while NameSpace is still written as the Sku namespace. Both values
			// are passed on as they stand.
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.StkSaldo".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "StkSaldo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "StkSaldo", ClearMethodName = "ClearStkSaldo", QueryMethodName = "GetPagedStkSaldo", CountingMethodName = "GetStkSaldoCounting", EdmEntityName = typeof(StkSaldo).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(StkSaldo).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "PrdSkuCodigoBarra", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "PrdSkuCodigoBarra", ClearMethodName = "ClearPrdSkuCodigoBarra", QueryMethodName = "GetPagedPrdSkuCodigoBarra", CountingMethodName = "GetPrdSkuCodigoBarraCounting", EdmEntityName = typeof(PrdSkuCodigoBarra).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(PrdSkuCodigoBarra).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "PrdSkuEmbalagem", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "PrdSkuEmbalagem", ClearMethodName = "ClearPrdSkuEmbalagem", QueryMethodName = "GetPagedPrdSkuEmbalagem", CountingMethodName = "GetPrdSkuEmbalagemCounting", EdmEntityName = typeof(PrdSkuEmbalagem).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(PrdSkuEmbalagem).GetFunctionalPoints(forceAll: forceAll)});
			// The checks are separate if statements, not an else-if chain. Every check runs on
			// every call, so more than one record can be added whenever InList matches more than
			// one name.
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "PrdSkuLookComposicao", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "PrdSkuLookComposicao", ClearMethodName = "ClearPrdSkuLookComposicao", QueryMethodName = "GetPagedPrdSkuLookComposicao", CountingMethodName = "GetPrdSkuLookComposicaoCounting", EdmEntityName = typeof(PrdSkuLookComposicao).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(PrdSkuLookComposicao).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatSkuCodigoBarra", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatSkuCodigoBarra", ClearMethodName = "ClearCatSkuCodigoBarra", QueryMethodName = "GetPagedCatSkuCodigoBarra", CountingMethodName = "GetCatSkuCodigoBarraCounting", EdmEntityName = typeof(CatSkuCodigoBarra).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatSkuCodigoBarra).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatSku", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatSku", ClearMethodName = "ClearCatSku", QueryMethodName = "GetPagedCatSku", CountingMethodName = "GetCatSkuCounting", EdmEntityName = typeof(CatSku).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatSku).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatRegraFiscal", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatRegraFiscal", ClearMethodName = "ClearCatRegraFiscal", QueryMethodName = "GetPagedCatRegraFiscal", CountingMethodName = "GetCatRegraFiscalCounting", EdmEntityName = typeof(CatRegraFiscal).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatRegraFiscal).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatRegraFiscalImposto", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatRegraFiscalImposto", ClearMethodName = "ClearCatRegraFiscalImposto", QueryMethodName = "GetPagedCatRegraFiscalImposto", CountingMethodName = "GetCatRegraFiscalImpostoCounting", EdmEntityName = typeof(CatRegraFiscalImposto).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatRegraFiscalImposto).GetFunctionalPoints(forceAll: forceAll)});
			// forceAll is passed straight through to GetFunctionalPoints for every entity.
			// EdmEntityName is read from the type on each call and is not cached, so repeated
			// calls repeat this work.
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLoja", ClearMethodName = "ClearLjvLoteBancoLoja", QueryMethodName = "GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", EdmEntityName = typeof(LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(LjvLoteBancoLoja).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "PrdSkuPreco", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "PrdSkuPreco", ClearMethodName = "ClearPrdSkuPreco", QueryMethodName = "GetPagedPrdSkuPreco", CountingMethodName = "GetPrdSkuPrecoCounting", EdmEntityName = typeof(PrdSkuPreco).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(PrdSkuPreco).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatSkuEmbalagem", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatSkuEmbalagem", ClearMethodName = "ClearCatSkuEmbalagem", QueryMethodName = "GetPagedCatSkuEmbalagem", CountingMethodName = "GetCatSkuEmbalagemCounting", EdmEntityName = typeof(CatSkuEmbalagem).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatSkuEmbalagem).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatSkuLookComposicao", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatSkuLookComposicao", ClearMethodName = "ClearCatSkuLookComposicao", QueryMethodName = "GetPagedCatSkuLookComposicao", CountingMethodName = "GetCatSkuLookComposicaoCounting", EdmEntityName = typeof(CatSkuLookComposicao).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatSkuLookComposicao).GetFunctionalPoints(forceAll: forceAll)});
			// This CatStkSaldo record also uses the aliased SkuEstoque type for its EdmEntityName
			// and Properties, even though NameSpace names the Sku namespace.
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatStkSaldo".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatStkSaldo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatStkSaldo", ClearMethodName = "ClearCatStkSaldo", QueryMethodName = "GetPagedCatStkSaldo", CountingMethodName = "GetCatStkSaldoCounting", EdmEntityName = typeof(CatStkSaldo).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatStkSaldo).GetFunctionalPoints(forceAll: forceAll)});
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjvOperacaoVenda", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvOperacaoVenda", ClearMethodName = "ClearLjvOperacaoVenda", QueryMethodName = "GetPagedLjvOperacaoVenda", CountingMethodName = "GetLjvOperacaoVendaCounting", EdmEntityName = typeof(LjvOperacaoVenda).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(LjvOperacaoVenda).GetFunctionalPoints(forceAll: forceAll)});
			// This is the last of the seventeen entity checks. A new entity needs an entry here
			// and, to match the pattern, a Clear method in the region below.
			if ("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco".InList(entityName)) retorno.Add(new BeltaroEntityReferenceInfo() { ClassName = "CatSkuPreco", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Sku", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatSkuPreco", ClearMethodName = "ClearCatSkuPreco", QueryMethodName = "GetPagedCatSkuPreco", CountingMethodName = "GetCatSkuPrecoCounting", EdmEntityName = typeof(CatSkuPreco).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(CatSkuPreco).GetFunctionalPoints(forceAll: forceAll)});
			// removeParentComposition does not affect the result. Only entityName and forceAll
			// shape what is returned.
			return retorno;
		}

		#endregion
	
		#region "Client"
		/// <summary>
		/// Returns a pair: element 0 is a fixed key and element 1 is the text of an embedded
		/// resource. Callers index into it by position.
		/// </summary>
		[Ignore()]
		public string[] GetClientDomains(bool erp) {
			string[] retorno;
			// Assembly.GetExecutingAssembly is the assembly that contains this code. Both resource
			// names must therefore be embedded in this assembly under exactly these manifest
			// names, because otherwise the second element comes from whatever ReadResourceContent
			// does when nothing is found.
			if (erp)
				retorno = new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			else
				retorno = new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			// Only the erp flag chooses the branch. true selects the ERP domains factory resource
			// and false selects the mobile data domains resource.
			return retorno;
		}

		/// <summary>
		/// Follows the same two-element layout as GetClientDomains, pairing a service key with the
		/// content of its embedded resource, so callers can handle both results the same way.
		/// </summary>
		[Ignore()]
		public string[] GetClientService(bool erp) {
			string[] retorno;
			// Note that the key and the resource name in the non-ERP branch start with a lowercase
			// "sku", unlike the ERP branch. Lookups that compare these strings must match that
			// exact case.
			if (erp)
				retorno = new string[] { "OperacionalLojaCarga_SkuClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.SkuClientErpService.res", Assembly.GetExecutingAssembly()) };
			else
				retorno = new string[] { "OperacionalLojaCarga_skuService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.skuService.res", Assembly.GetExecutingAssembly()) };
			// Each call reads the resource again, so changes to the embedded content appear only
			// after a rebuild.
			return retorno;
		}

		/// <summary>
		/// Whatever entityName and erp hold, including null, both branches return a zero-length
		/// array rather than null, so callers can loop over the result without a null check.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp) {
			string[] retorno;
			// The two branches return identical results. The split only keeps the same shape as
			// the other client methods.
			if (erp)
				retorno = new string[] { };
			else
				retorno = new string[] { };
			return retorno;
		}

		/// <summary>
		/// Behaves like GetClientFactory: the result is always an empty, non-null array, whatever
		/// arguments are passed.
		/// </summary>
		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
			string[] retorno;
			if (erp)
				retorno = new string[] { };
			else
				retorno = new string[] { };
			return retorno;
		}
		#endregion

		#region "Clear"
		/// <summary>
		/// Each Clear method is named in a metadata record above and returns a one-element list
		/// holding a newly constructed, default-initialized entity. A fresh instance is created on
		/// every call, so changes made by one caller never reach another.
		/// </summary>
		[Ignore()]
		public IEnumerable<PrdSkuProduto> ClearPrdSkuProduto() {
			List<PrdSkuProduto> retorno = new List<PrdSkuProduto>();
			// The list holds exactly one element, so a consumer that takes the first item gets a
			// blank entity rather than an empty sequence.
			retorno.Add(new PrdSkuProduto());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<LjvLoja> ClearLjvLoja() {
			List<LjvLoja> retorno = new List<LjvLoja>();
			retorno.Add(new LjvLoja());
			return retorno;
		}

		/// <summary>
		/// Because of the alias at the top of the file, StkSaldo here is the SkuEstoque type, which
		/// matches the type the metadata record uses.
		/// </summary>
		[Ignore()]
		public IEnumerable<StkSaldo> ClearStkSaldo() {
			List<StkSaldo> retorno = new List<StkSaldo>();
			retorno.Add(new StkSaldo());
			return retorno;
		}

		/// <summary>
		/// The same one-blank-instance pattern applies. Its name must stay "ClearPrdSkuCodigoBarra"
		/// to match the ClearMethodName string in the metadata.
		/// </summary>
		[Ignore()]
		public IEnumerable<PrdSkuCodigoBarra> ClearPrdSkuCodigoBarra() {
			List<PrdSkuCodigoBarra> retorno = new List<PrdSkuCodigoBarra>();
			retorno.Add(new PrdSkuCodigoBarra());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<PrdSkuEmbalagem> ClearPrdSkuEmbalagem() {
			List<PrdSkuEmbalagem> retorno = new List<PrdSkuEmbalagem>();
			retorno.Add(new PrdSkuEmbalagem());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<PrdSkuLookComposicao> ClearPrdSkuLookComposicao() {
			List<PrdSkuLookComposicao> retorno = new List<PrdSkuLookComposicao>();
			retorno.Add(new PrdSkuLookComposicao());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<CatSkuCodigoBarra> ClearCatSkuCodigoBarra() {
			List<CatSkuCodigoBarra> retorno = new List<CatSkuCodigoBarra>();
			retorno.Add(new CatSkuCodigoBarra());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<CatSku> ClearCatSku() {
			List<CatSku> retorno = new List<CatSku>();
			retorno.Add(new CatSku());
			return retorno;
		}

		/// <summary>
		/// Returns a single default CatRegraFiscal. Any required fields stay at their constructor
		/// defaults until the caller sets them.
		/// </summary>
		[Ignore()]
		public IEnumerable<CatRegraFiscal> ClearCatRegraFiscal() {
			List<CatRegraFiscal> retorno = new List<CatRegraFiscal>();
			retorno.Add(new CatRegraFiscal());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<CatRegraFiscalImposto> ClearCatRegraFiscalImposto() {
			List<CatRegraFiscalImposto> retorno = new List<CatRegraFiscalImposto>();
			retorno.Add(new CatRegraFiscalImposto());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja() {
			List<LjvLoteBancoLoja> retorno = new List<LjvLoteBancoLoja>();
			retorno.Add(new LjvLoteBancoLoja());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<PrdSkuPreco> ClearPrdSkuPreco() {
			List<PrdSkuPreco> retorno = new List<PrdSkuPreco>();
			retorno.Add(new PrdSkuPreco());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<CatSkuEmbalagem> ClearCatSkuEmbalagem() {
			List<CatSkuEmbalagem> retorno = new List<CatSkuEmbalagem>();
			retorno.Add(new CatSkuEmbalagem());
			return retorno;
		}

		[Ignore()]
		public IEnumerable<CatSkuLookComposicao> ClearCatSkuLookComposicao() {
			List<CatSkuLookComposicao> retorno = new List<CatSkuLookComposicao>();
			retorno.Add(new CatSkuLookComposicao());
			return retorno;
		}

		/// <summary>
		/// This method returns the aliased SkuEstoque CatStkSaldo, the same type that
		/// GetMetaDataObject describes under the name ClearCatStkSaldo.
		/// </summary>
		[Ignore()]
		public IEnumerable<CatStkSaldo> ClearCatStkSaldo() {
			List<CatStkSaldo> retorno = new List<CatStkSaldo>();
			retorno.Add(new CatStkSaldo());
			return retorno;
		}

		/// <summary>
		/// Matches the LjvOperacaoVenda metadata entry. Renaming either side breaks the link
		/// between them, since it is made only through the string.
		/// </summary>
		[Ignore()]
		public IEnumerable<LjvOperacaoVenda> ClearLjvOperacaoVenda() {
			List<LjvOperacaoVenda> retorno = new List<LjvOperacaoVenda>();
			retorno.Add(new LjvOperacaoVenda());
			return retorno;
		}

		/// <summary>
		/// This is the last Clear method, paired with the final metadata check. Like the others, it
		/// returns a new list with one default entity on every call.
		/// </summary>
		[Ignore()]
		public IEnumerable<CatSkuPreco> ClearCatSkuPreco() {
			List<CatSkuPreco> retorno = new List<CatSkuPreco>();
			retorno.Add(new CatSkuPreco());
			return retorno;
		}

		#endregion
    }
}
