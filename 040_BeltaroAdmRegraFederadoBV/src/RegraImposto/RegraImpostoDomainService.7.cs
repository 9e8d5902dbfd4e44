/*
 * Serves the LcfImpostoRegra entity and its two child collections, LcfImpostoRegraNcm and
 * LcfImpostoRegraOperacao, through a domain service. It supplies entity metadata, client resource
 * strings, single-row blank templates and a list of filter keys to exclude. Every query helper
 * here serializes a List<EntitySearch> to a string and hands that string to a GetXByEntitySearch
 * or GetXByEntitySearchNoAssociations method, whether the criteria come from a cached id, an
 * example entity or a primary key. The cached-id lookups need AddEntitySearchId to have stored the
 * definition under the same Guid first; RemoveEntitySearchId drops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Beltaro.Tools;
using Beltaro.Data;

using LcfImpostoRegra = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra;
using LcfImpostoRegraNcm = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm;
using LcfImpostoRegraOperacao = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewRegraImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class RegraImpostoDomainService : DomainService, IDataServiceContext
	{
		# region Métodos Auxiliares Criados

		/// <summary>
		/// Gets the meta data object.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="forceAll">if set to <c>true</c> [force all].</param>
		/// <param name="removeParentComposition">if set to <c>true</c> [remove parent composition].</param>
		/// <returns></returns>
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Entries are appended in a fixed order: parent first, then the NCM child, then the
			// operation child. A name that passes none of the three checks gives an empty list.
			List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();

			// Only the parent's own name matches here. So asking for the parent yields all three
			// entries, while asking for a child yields just that child's entry.
			if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra"))
			list.Add(
					new BeltaroEntityReferenceInfo()
					{
						ClassName = "LcfImpostoRegra",
						NameSpace = "Beltaro.Adm.Regra.Federado.BV.RegraImposto",
						HasQuickSearch = false,
						ParentClassName = null,
						DisplayName = "LcfImpostoRegra",
						ClearMethodName = "ClearLcfImpostoRegra",
						QueryMethodName = "GetPagedLcfImpostoRegra",
						CountingMethodName = "GetLcfImpostoRegraCounting",
						EdmEntityName = typeof(Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra).GetFunctionalPointOfType("EdmEntityName"),
						Properties = typeof(Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra).GetFunctionalPoints(false, forceAll)
					});
			// The suffix rule below: with removeParentComposition false, "ParentComposition" is
			// appended to the class, clear, query and counting names. For example, QueryMethodName
			// becomes "GetPagedLcfImpostoRegraNcmParentComposition" and CountingMethodName becomes
			// "GetLcfImpostoRegraNcmParentCompositionCounting". EdmEntityName is always read from
			// the unsuffixed type. Properties resolves the type by name with Type.GetType, so the
			// suffixed and unsuffixed types must both be findable by that plain
			// namespace-qualified name.
			if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", "Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm"))
			list.Add(
					new BeltaroEntityReferenceInfo()
					{
						ClassName = "LcfImpostoRegraNcm" + (removeParentComposition ? "" : "ParentComposition" ),
						NameSpace = "Beltaro.Adm.Regra.Federado.BV.RegraImposto",
						HasQuickSearch = false,
						ParentClassName = "LcfImpostoRegra",
						DisplayName = "LcfImpostoRegraNcm",
						ClearMethodName = "ClearLcfImpostoRegraNcm" + (removeParentComposition ? "" : "ParentComposition" ),
						QueryMethodName = "GetPagedLcfImpostoRegraNcm" + (removeParentComposition ? "" : "ParentComposition" ),
						CountingMethodName = "GetLcfImpostoRegraNcm" + (removeParentComposition ? "" : "ParentComposition" ) + "Counting",
						EdmEntityName = typeof(Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm).GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm" + (removeParentComposition ? "" : "ParentComposition" )).GetFunctionalPoints(false, forceAll)
					});
			// Same pattern as the NCM entry: ParentClassName ties this child to LcfImpostoRegra,
			// and the suffix depends on removeParentComposition.
			if (entityName.InList("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", "Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao"))
			list.Add(
					new BeltaroEntityReferenceInfo()
					{
						ClassName = "LcfImpostoRegraOperacao" + (removeParentComposition ? "" : "ParentComposition" ),
						NameSpace = "Beltaro.Adm.Regra.Federado.BV.RegraImposto",
						HasQuickSearch = false,
						ParentClassName = "LcfImpostoRegra",
						DisplayName = "LcfImpostoRegraOperacao",
						ClearMethodName = "ClearLcfImpostoRegraOperacao" + (removeParentComposition ? "" : "ParentComposition" ),
						QueryMethodName = "GetPagedLcfImpostoRegraOperacao" + (removeParentComposition ? "" : "ParentComposition" ),
						CountingMethodName = "GetLcfImpostoRegraOperacao" + (removeParentComposition ? "" : "ParentComposition" ) + "Counting",
						EdmEntityName = typeof(Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao).GetFunctionalPointOfType("EdmEntityName"),
						Properties = Type.GetType("Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao" + (removeParentComposition ? "" : "ParentComposition" )).GetFunctionalPoints(false, forceAll)
					});
			// The caller gets a new list on each call, so changing it has no effect on later
			// calls.
			return list;
		}

		/// <summary>
		/// Gets the client domains.
		/// </summary>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			// Each branch returns a two-element array. The first element is a fixed key, and the
			// second is the text of an embedded resource read from the executing assembly.
			if (erp)
			{
				// The ERP branch pairs its key with the ClientErpDataDomainsFactory resource.
				return new string[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}

			// Any call with erp false reads the MobileDataDomains resource instead.
			return new string[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
		}

		/// <summary>
		/// Gets the client service.
		/// </summary>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			// The layout is the same as in GetClientDomains: a key followed by resource text,
			// chosen by the erp flag.
			if (erp)
			{
				// ERP clients get the RegraImpostoClientErpService resource.
				return new string[] { "AdmRegraFederado_RegraImpostoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.RegraImpostoClientErpService.res", Assembly.GetExecutingAssembly()) };
			}

			// With erp false, both the key and the resource name start with a lowercase
			// "regraImpostoService".
			return new string[] { "AdmRegraFederado_regraImpostoService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.regraImpostoService.res", Assembly.GetExecutingAssembly()) };
		}

		/// <summary>
		/// Gets the client factory.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// entityName is not read, and both branches give an empty array. Callers therefore get
			// zero entries for any entity and either flag value.
			if (erp)
			{
				// Returns an empty array, not null, so callers can iterate the result without a
				// null check.
				return new string[0];
			}

			// Returns the same empty result as the ERP branch.
			return new string[0];
		}

		/// <summary>
		/// Gets the client factory custom events.
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="erp">if set to <c>true</c> [erp].</param>
		/// <returns></returns>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// As in GetClientFactory, neither the flag nor entityName changes the result.
			if (erp)
			{
				// Returns an empty array, never null.
				return new string[0];
			}

			// Returns the same empty array when erp is false.
			return new string[0];
		}

		/// <summary>
		/// The name matches the ClearMethodName that GetMetaDataObject publishes for the parent.
		/// The result is a one-row template: a blank parent holding one blank NCM row and one blank
		/// operation row.
		/// </summary>
		[Ignore]
		public IEnumerable<LcfImpostoRegra> ClearLcfImpostoRegra()
		{
			// Returns a list, not a single object, so the result fits the IEnumerable shape.
			List<LcfImpostoRegra> entityList = new List<LcfImpostoRegra>();
			// Passing false stops the constructor from creating the children, because the lines
			// below create them explicitly.
			entityList.Add(new LcfImpostoRegra(false));
			// The list must be assigned before the cast below, because the property is read back
			// through its declared type. Casting via object lets that cast compile whatever that
			// type is.
			entityList[0].LcfImpostoRegraNcmList = new List<LcfImpostoRegraNcm>();
			((List<LcfImpostoRegraNcm>)(object)entityList[0].LcfImpostoRegraNcmList).Add(new LcfImpostoRegraNcm());
			// The operation child is set up the same way, with exactly one blank row.
			entityList[0].LcfImpostoRegraOperacaoList = new List<LcfImpostoRegraOperacao>();
			((List<LcfImpostoRegraOperacao>)(object)entityList[0].LcfImpostoRegraOperacaoList).Add(new LcfImpostoRegraOperacao());
			// The template always holds exactly one parent.
			return entityList;
		}

		/// <summary>
		/// This name matches the NCM ClearMethodName that GetMetaDataObject builds when
		/// removeParentComposition is true.
		/// </summary>
		[Ignore]
		public IEnumerable<LcfImpostoRegraNcm> ClearLcfImpostoRegraNcm()
		{
			// The list holds one element.
			List<LcfImpostoRegraNcm> entityList = new List<LcfImpostoRegraNcm>();
			// The blank NCM row is not linked to any parent object.
			entityList.Add(new LcfImpostoRegraNcm());
			// Returns a single-row list, like the other clear methods.
			return entityList;
		}

		/// <summary>
		/// This name matches the operation ClearMethodName built when removeParentComposition is
		/// true.
		/// </summary>
		[Ignore]
		public IEnumerable<LcfImpostoRegraOperacao> ClearLcfImpostoRegraOperacao()
		{
			// The list holds one element.
			List<LcfImpostoRegraOperacao> entityList = new List<LcfImpostoRegraOperacao>();
			// The blank operation row has no parent set.
			entityList.Add(new LcfImpostoRegraOperacao());
			// Returns a single-row template.
			return entityList;
		}

		/// <summary>
		/// Gets the excluded filters.
		/// </summary>
		/// <returns></returns>
		private List<string> GetExcludedFilters()
		{
			// Each excluded filter is stored as a pair of keys. One is "Entity|PropertyName" and
			// the other is "Entity|TABLE.COLUMN", so a filter is matched whether it is named by
			// property or by column path.
			List<string> excludedFilters = new List<string>();
			// The two LxModalidadeBase keys are added on every call, whatever the EDM reports.
			excludedFilters.Add("LcfImpostoRegra|LxModalidadeBase");
			// This key names a column reached through the LCF_IMPOSTO_MODALIDADE_BASE table, not a
			// column of LCF_IMPOSTO_REGRA itself.
			excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE");
			// The EDM lists the columns of LCF_IMPOSTO_REGRA whose filtering is disabled, given as
			// "TABLE.COLUMN" strings.
			string[] excludedLcfImpostoRegraList = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA");
			// An empty array skips every check below. Columns the EDM reports but that are not
			// tested here add nothing.
			if (excludedLcfImpostoRegraList.Length > 0)
			{
				// Contains on the array matches exact, case-sensitive strings. For example,
				// "LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO" adds "LcfImpostoRegra|AliquotaImposto" and
				// "LcfImpostoRegra|LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO".
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO"))
				{
					excludedFilters.Add("LcfImpostoRegra|AliquotaImposto");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO");
				}
				// Each check is independent, and a column listed twice by the EDM still adds its
				// pair only once.
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL"))
				{
					excludedFilters.Add("LcfImpostoRegra|CodClassifFiscalFinal");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL"))
				{
					excludedFilters.Add("LcfImpostoRegra|CodClassifFiscalInicial");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA"))
				{
					excludedFilters.Add("LcfImpostoRegra|DescImpostoRegra");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA");
				}
				// Key columns can be excluded too, by the same rule.
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA"))
				{
					excludedFilters.Add("LcfImpostoRegra|IdImpostoRegra");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL"))
				{
					excludedFilters.Add("LcfImpostoRegra|IdBeltaroLocal");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.INATIVO"))
				{
					excludedFilters.Add("LcfImpostoRegra|Inativo");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INATIVO");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL"))
				{
					excludedFilters.Add("LcfImpostoRegra|IndicaConsumoFinal");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM"))
				{
					excludedFilters.Add("LcfImpostoRegra|IndicaListaNcm");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.LX_INCIDENCIA"))
				{
					excludedFilters.Add("LcfImpostoRegra|LxIncidencia");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LX_INCIDENCIA");
				}
				// Worked case: if the EDM reports "LCF_IMPOSTO_REGRA.PONTUACAO", the keys
				// "LcfImpostoRegra|Pontuacao" and "LcfImpostoRegra|LCF_IMPOSTO_REGRA.PONTUACAO"
				// are appended.
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.PONTUACAO"))
				{
					excludedFilters.Add("LcfImpostoRegra|Pontuacao");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PONTUACAO");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO"))
				{
					excludedFilters.Add("LcfImpostoRegra|PorcDiferimento");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA"))
				{
					excludedFilters.Add("LcfImpostoRegra|PorcMargemAgregada");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.PORC_PAGAMENTO"))
				{
					excludedFilters.Add("LcfImpostoRegra|PorcPagamento");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_PAGAMENTO");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.PORC_RECUPERACAO"))
				{
					excludedFilters.Add("LcfImpostoRegra|PorcRecuperacao");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_RECUPERACAO");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE"))
				{
					excludedFilters.Add("LcfImpostoRegra|PorcReducaoBase");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.PORC_RETENCAO"))
				{
					excludedFilters.Add("LcfImpostoRegra|PorcRetencao");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.PORC_RETENCAO");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF"))
				{
					excludedFilters.Add("LcfImpostoRegra|TextoLegalComplementarNf");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA"))
				{
					excludedFilters.Add("LcfImpostoRegra|ValorAliquota");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.VIGENCIA_ATE"))
				{
					excludedFilters.Add("LcfImpostoRegra|VigenciaAte");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VIGENCIA_ATE");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.VIGENCIA_DE"))
				{
					excludedFilters.Add("LcfImpostoRegra|VigenciaDe");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.VIGENCIA_DE");
				}
				// The property name is derived from the column in the same way, for example
				// INDICA_OPERACAO_INTERESTADUAL becomes IndicaOperacaoInterestadual.
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL"))
				{
					excludedFilters.Add("LcfImpostoRegra|IndicaOperacaoInterestadual");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL");
				}
				if (excludedLcfImpostoRegraList.Contains("LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA"))
				{
					excludedFilters.Add("LcfImpostoRegra|LxIndicadorPresenca");
					excludedFilters.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA");
				}
			}
			// The NCM child table is queried separately, and its keys use the
			// "LcfImpostoRegraNcm|" prefix.
			string[] excludedLcfImpostoRegraNcmList = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_NCM");
			// An empty list adds no NCM keys.
			if (excludedLcfImpostoRegraNcmList.Length > 0)
			{
				// Both NCM range bounds are checked on their own. Excluding one leaves the other
				// filterable.
				if (excludedLcfImpostoRegraNcmList.Contains("LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL"))
				{
					excludedFilters.Add("LcfImpostoRegraNcm|CodClassifFiscalFinal");
					excludedFilters.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL");
				}
				if (excludedLcfImpostoRegraNcmList.Contains("LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL"))
				{
					excludedFilters.Add("LcfImpostoRegraNcm|CodClassifFiscalInicial");
					excludedFilters.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL");
				}
				// The NCM primary-key column follows the same pair rule.
				if (excludedLcfImpostoRegraNcmList.Contains("LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM"))
				{
					excludedFilters.Add("LcfImpostoRegraNcm|IdImpostoRegraNcm");
					excludedFilters.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM");
				}
				// PONTUACAO_COMPLEMENTAR_NCM maps to the property PontuacaoComplementarNcm.
				if (excludedLcfImpostoRegraNcmList.Contains("LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM"))
				{
					excludedFilters.Add("LcfImpostoRegraNcm|PontuacaoComplementarNcm");
					excludedFilters.Add("LcfImpostoRegraNcm|LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM");
				}
			}
			// The operation child table is checked last, using the "LcfImpostoRegraOperacao|"
			// prefix.
			string[] excludedLcfImpostoRegraOperacaoList = GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_OPERACAO");
			// Only one operation column is tested, so any other operation column the EDM reports
			// adds nothing.
			if (excludedLcfImpostoRegraOperacaoList.Length > 0)
			{
				// An exact match on the key column adds its two keys.
				if (excludedLcfImpostoRegraOperacaoList.Contains("LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO"))
				{
					excludedFilters.Add("LcfImpostoRegraOperacao|IdImpostoRegraOperacao");
					excludedFilters.Add("LcfImpostoRegraOperacao|LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO");
				}
			}
			// Order in the list: the two fixed entries first, then parent, NCM and operation keys.
			return excludedFilters;
		}
		# endregion

		# region Métodos EntitySearchId
		/// <summary>
		/// Adds the entity search id.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		/// <param name="searchDefinition">The search definition.</param>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The Guid's string form is the cache key. The same form must be used later by the
			// ByEntitySearchId and Remove methods to reach this entry.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Removes the entity search id.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, the matching ByEntitySearchId methods can no longer find a definition
			// for this Guid.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Gets the LcfImpostoRegra by entity search id.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchId(Guid entitySearchId)
		{
			// If the cached value is not a string, the as cast yields null, and that value is
			// passed on unchanged.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Passes an empty second argument and returns the query built by the full
			// ByEntitySearch method.
			return GetLcfImpostoRegraByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Gets the LcfImpostoRegraNcm by entity search id.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchId(Guid entitySearchId)
		{
			// Same cache lookup as for the parent; only the target entity differs.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Runs the NCM query with the cached definition.
			return GetLcfImpostoRegraNcmByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Gets the LcfImpostoRegraOperacao by entity search id.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchId(Guid entitySearchId)
		{
			// Same cache key scheme, read for the operation child.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Runs the operation query with the cached definition.
			return GetLcfImpostoRegraOperacaoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Gets the LcfImpostoRegra by entity search id no associations.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same lookup, but the result comes from the NoAssociations variant of the query.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Passes an empty second argument, as the other lookups do.
			return GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearchDefinition, "");
		}

		/// <summary>
		/// Gets the LcfImpostoRegraNcm by entity search id no associations.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Reads the cached NCM definition.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Routes it to the NCM NoAssociations query.
			return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(entitySearchDefinition, "");
		}

		/// <summary>
		/// Gets the LcfImpostoRegraOperacao by entity search id no associations.
		/// </summary>
		/// <param name="entitySearchId">The entity search id.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Reads the cached operation definition.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Routes it to the operation NoAssociations query.
			return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(entitySearchDefinition, "");
		}

		/// <summary>
		/// Gets the LcfImpostoRegra by example.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExample(LcfImpostoRegra entity)
		{
			// The search criteria are built from the example entity itself, not taken from the
			// cache.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializing gives the same string format that the cache methods and ByKey methods
			// pass on, so all paths share one query entry point.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Runs the full parent query with those criteria.
			return GetLcfImpostoRegraByEntitySearch(entitySearchDefinition, "");
		}


		/// <summary>
		/// Gets the LcfImpostoRegraNcm by example.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByExample(LcfImpostoRegraNcm entity)
		{
			// Builds the criteria from the NCM example entity.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializes the criteria into the shared string format.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Runs the NCM query.
			return GetLcfImpostoRegraNcmByEntitySearch(entitySearchDefinition, "");
		}


		/// <summary>
		/// Gets the LcfImpostoRegraOperacao by example.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByExample(LcfImpostoRegraOperacao entity)
		{
			// Builds the criteria from the operation example entity.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializes them into the shared format.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Runs the operation query.
			return GetLcfImpostoRegraOperacaoByEntitySearch(entitySearchDefinition, "");
		}


		/// <summary>
		/// Gets the LcfImpostoRegra by example no associations.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExampleNoAssociations(LcfImpostoRegra entity)
		{
			// Same example-to-criteria step as GetLcfImpostoRegraByExample.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializes the criteria into the shared string format.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Only the final call differs from the full version: it uses the NoAssociations query.
			return GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearchDefinition, "");
		}


		/// <summary>
		/// Gets the LcfImpostoRegraNcm by example no associations.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByExampleNoAssociations(LcfImpostoRegraNcm entity)
		{
			// Builds the criteria from the NCM example entity.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializes the criteria before querying.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Runs the NCM NoAssociations query.
			return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(entitySearchDefinition, "");
		}


		/// <summary>
		/// Gets the LcfImpostoRegraOperacao by example no associations.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByExampleNoAssociations(LcfImpostoRegraOperacao entity)
		{
			// Builds the criteria from the operation example entity.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializes the criteria before querying.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Runs the operation NoAssociations query.
			return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(entitySearchDefinition, "");
		}

		/// <summary>
		/// Gets the LcfImpostoRegra by key.
		/// </summary>
		/// <param name="idImpostoRegra">The idImpostoRegra.</param>
		/// <returns></returns>
		[Ignore]
		public LcfImpostoRegra GetLcfImpostoRegraByKey(Int64 idImpostoRegra)
		{
			// Builds one criterion by hand instead of reading it from an entity.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			// The EntitySearch is named after the entity class, not the table.
			EntitySearch entitySearchEntity = new EntitySearch("LcfImpostoRegra");
			// The three expressions are added in order: property name, operator, value. For
			// idImpostoRegra 42 they form IdImpostoRegra == 42.
			entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdImpostoRegra"));
			// "==" gives an exact match on the key.
			entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The Int64 is stored as the value itself, not converted to text.
			entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, idImpostoRegra));
			// The list holds this single criterion.
			entitySearchList.Add(entitySearchEntity);
			// The list is serialized into the same string format that the other lookups use.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// FirstOrDefault returns null when no row has this key. Select(r => r) leaves the rows
			// unchanged.
			return GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearchDefinition, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Gets the LcfImpostoRegraNcm by key.
		/// </summary>
		/// <param name="idImpostoRegraNcm">The idImpostoRegraNcm.</param>
		/// <returns></returns>
		[Ignore]
		public LcfImpostoRegraNcm GetLcfImpostoRegraNcmByKey(Int64 idImpostoRegraNcm)
		{
			// Builds the NCM key lookup the same way as GetLcfImpostoRegraByKey.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			// The criterion is named after the LcfImpostoRegraNcm class.
			EntitySearch entitySearchEntity = new EntitySearch("LcfImpostoRegraNcm");
			// The filter is on IdImpostoRegraNcm, the key of the child row, not on its parent's
			// key.
			entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdImpostoRegraNcm"));
			// Same exact-match operator as the parent lookup.
			entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The Int64 key value is added unchanged.
			entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, idImpostoRegraNcm));
			// The list holds one criterion.
			entitySearchList.Add(entitySearchEntity);
			// Serializes the single criterion.
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Gives null when no NCM row matches. It uses the NoAssociations query.
			return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(entitySearchDefinition, "").Select(r => r).FirstOrDefault();
		}

		#endregion

		# region Métodos Get Exports

		#endregion

		# region Métodos Process Import

		#endregion

	}
}
