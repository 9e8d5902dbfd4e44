// Report data source of the Promocao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Serves the report seventeen row sets of the Promocao screen through one shared
	/// PromocaoDomainService. Each entity has a public reader taking the report item and a private
	/// reader that builds, parses and applies the filter. The private readers differ only in entity
	/// type, service method and parse form. Eleven parse without extra arguments and six pass three
	/// false flags.
	/// </summary>
	public class PromocaoDataSource
	{
		/// <summary>
		/// Shared by all seventeen readers. The first to run creates it from its report's
		/// parameters, and later reads on the same instance, for any entity, reuse it unchanged.
		/// Assigning it from outside before the first read makes every reader skip creation.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService _promocaoContext;

		/// <summary>
		/// Pass-through to BeltaroReportHelper.GetFilterExpression. Every caller in the class
		/// passes an empty replacements array, so no reader here asks for substitutions in the
		/// filter.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report calls this with an object-typed item. ReadAsCaller receives that item
		/// together with the private reader, whose parameter is a processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao> GetDocMultimidiaPromocao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocMultimidiaPromocao); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao> GetLocalDocMultimidiaPromocao(Telerik.Reporting.Processing.Report report)
		{
			// Example: if the report reads GetPrmPromocao first and GetPrmPromocaoTag afterwards
			// on the same instance, the service is created only on the first call. The second call
			// uses the headers taken from the first call's report parameters.
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is requested per entity type, so each data set of the report gets a
			// filter built for its own entity, DocMultimidiaPromocao here.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao), new string[] { });
			// Argument-free parse form. When IsNullOrEmpty holds for the filter, the parse is not
			// run and a null expression is passed on with the filter text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao), jqueryfilter);
			// ToList runs the read before returning, so the report binds to a materialized list
			// and not to a sequence read later.
			return _promocaoContext.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvLoteBancoLoja here is the Promocao namespace's own type, separate from the same-named
		/// types the other screens' data sources read.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja), new string[] { });
			// One of the six readers that parse with three false flags. Moving a reader between
			// the two parse forms changes the arguments EntitySearch gets, so keep each reader's
			// form as it stands.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja), jqueryfilter, false, false, false);
			return _promocaoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader of the promotion rows themselves; it follows the same steps and uses the
		/// argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao> GetPrmPromocao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocao); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao> GetLocalPrmPromocao(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao), new string[] { });
			// Same parse form as the multimedia reader; the other eleven argument-free readers
			// match it.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Gift-article rows; their parse uses the three-flag form, as the lot reader's does.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrinde(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoArtigoBrinde); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> GetLocalPrmPromocaoArtigoBrinde(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde), new string[] { });
			// Three false flags, matching GetLocalLjvLoteBancoLoja and
			// GetLocalPrmPromocaoBrindeTerceiro.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde), jqueryfilter, false, false, false);
			return _promocaoContext.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Third-party gift rows, another of the six three-flag readers.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoBrindeTerceiro); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetLocalPrmPromocaoBrindeTerceiro(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro), new string[] { });
			// If this were changed to the argument-free form, this entity would be parsed like
			// PrmPromocao's instead of like the other gift readers'.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro), jqueryfilter, false, false, false);
			return _promocaoContext.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Value-scale rows, read with the argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValores(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoEscalaValores); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores> GetLocalPrmPromocaoEscalaValores(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Postal-code filter rows, argument-free parse. Like every reader, the service method name
		/// is the entity name followed by ByEntitySearchNoAssociations.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCep(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoFiltroCep); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep> GetLocalPrmPromocaoFiltroCep(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Store filter rows, argument-free parse, same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoFiltroLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja> GetLocalPrmPromocaoFiltroLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Sales-operation filter rows, argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoFiltroOperacaoVenda); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda> GetLocalPrmPromocaoFiltroOperacaoVenda(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Product filter rows, argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProduto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoFiltroProduto); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto> GetLocalPrmPromocaoFiltroProduto(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Payment-type filter rows. Unlike the other filter readers of this class, this one uses
		/// the three-flag parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoFiltroTipoPgto); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto> GetLocalPrmPromocaoFiltroTipoPgto(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto), new string[] { });
			// The only Filtro reader with three false flags; the Cep, Loja, OperacaoVenda and
			// Produto filters parse without them.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto), jqueryfilter, false, false, false);
			return _promocaoContext.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Group rows, parsed with three false flags.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo> GetPrmPromocaoGrupo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoGrupo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo> GetLocalPrmPromocaoGrupo(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo), jqueryfilter, false, false, false);
			return _promocaoContext.GetPrmPromocaoGrupoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Hierarchy rows, argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia> GetPrmPromocaoHierarquia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoHierarquia); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia> GetLocalPrmPromocaoHierarquia(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Time-slot rows, argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario> GetPrmPromocaoHorario(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoHorario); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario> GetLocalPrmPromocaoHorario(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoHorarioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Tag rows, argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag> GetPrmPromocaoTag(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoTag); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag> GetLocalPrmPromocaoTag(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoTagByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Offer-type rows, argument-free parse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta> GetPrmPromocaoTipoOferta(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoTipoOferta); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta> GetLocalPrmPromocaoTipoOferta(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta), jqueryfilter);
			return _promocaoContext.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader of the PrmPromocaoView rows, the last of the six three-flag readers.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView> GetPrmPromocaoView(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrmPromocaoView); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView> GetLocalPrmPromocaoView(Telerik.Reporting.Processing.Report report)
		{
			if (_promocaoContext == null)
				_promocaoContext = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView), new string[] { });
			// Three false flags, like GetLocalPrmPromocaoGrupo. A null expression goes through
			// when the filter is empty, and the filter text is handed over in every case.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView), jqueryfilter, false, false, false);
			// Read is materialized here, like every other reader of the class.
			return _promocaoContext.GetPrmPromocaoViewByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
