/*
 * Filters a query of LcfImpostoRegra rows by virtual search fields, runs it, and hands back an
 * in-memory list with those virtual fields filled in. Filter values come from the
 * "LcfImpostoRegra" entry in searchList. Classification and external id are applied to the query,
 * and integration system and rule situation are applied either to the query or later in memory.
 * Once the query runs, related tables are read in bulk into dictionaries. Each row is then copied
 * into a new instance with codes, descriptions and situation looked up from those dictionaries,
 * and the caller's ref query is replaced by a queryable over that list.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;
using System.Collections.Generic;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	public partial class LcfImpostoRegra : Entity
	{
		// OnSearching
		#region CustomCode
		#region public static void OnSearchingNovaConsulta(ref IQueryable<LcfImpostoRegra> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		public static void OnSearchingNovaConsulta(ref IQueryable<LcfImpostoRegra> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			#region Resgatando Informações Campo Virtual Classificação Regra Imposto
			// These four locals hold the requested filter values; a null, or an empty string for
			// sistemaIntegracao, means that filter is not applied.
			short? bce = null;
			short? situacaoRegra = null;
			string sistemaIntegracao = string.Empty;
			int? regraImpostoExterno = null;
			// Only the first search entry for this entity is read; with no such entry every filter
			// stays unset and the query is still run and enriched, just unfiltered.
			var e = searchList.FirstOrDefault(f => f.EntityName == "LcfImpostoRegra");

			if (e != null)
			{
				// Values are read at expression index 1 and converted through their string form,
				// so a non-numeric value throws FormatException and one outside the short range
				// throws OverflowException.
				if (e.GetExpressionValue("LxClassificacaoRegraImposto", 1) != null)
					bce = Convert.ToInt16((e.GetExpressionValue("LxClassificacaoRegraImposto", 1).ToString()));

				if(e.GetExpressionValue("LxSituacaoRegra", 1) != null)
					situacaoRegra = Convert.ToInt16((e.GetExpressionValue("LxSituacaoRegra", 1).ToString()));

				if (e.GetExpressionValue("DescSistemaIntegracao", 1) != null)
					sistemaIntegracao = e.GetExpressionValue("DescSistemaIntegracao", 1).ToString();

				// Same conversion as above but to int, so the external id must fit in Int32.
				if (e.GetExpressionValue("IdImpostoRegraExterno", 1) != null)
					regraImpostoExterno = Convert.ToInt32((e.GetExpressionValue("IdImpostoRegraExterno", 1).ToString()));
			}					
			#endregion

			if (bce.HasValue)
			{
				if (bce.Value == 1)
				{
					// Classification 1 means a rule with no IdBeltaroLocal, which is labeled
					// "Federado" below. Classification 2 means one with a value, labeled
					// "Específica". Any other value applies no filter.
					searchDefinition = searchDefinition.Where(x => x.IdBeltaroLocal == null);
				}
				else if (bce.Value == 2)
				{
					searchDefinition = searchDefinition.Where(x => x.IdBeltaroLocal != null);
				}
			}
			
			// Keeps only rules whose IdImpostoRegraExterno equals the requested id exactly.
			if (regraImpostoExterno.HasValue)
			{
				searchDefinition = searchDefinition.Where(x => (x.IdImpostoRegraExterno == regraImpostoExterno.Value));
			}

			#region Query Base para as propriedades virtuais do novo complexo
			// All four contexts are disposed when this block ends, so every database read,
			// including running searchDefinition, has to happen inside it.
			using (var coreContext = new BeltaroOperacional())
			using (var configuracaoContext = new BeltaroAdmConfiguracao())
			using (var adminContext = new BeltaroAdministrativo())
			using (var integracaoContext = new BeltaroFederado())
			{

				// The integration filter matches the description text exactly; rules with no
				// integration system, or one with a different description, drop out of the result.
				if (!string.IsNullOrEmpty(sistemaIntegracao))
				{
					searchDefinition =
						(from r in searchDefinition
							join s in integracaoContext.TCS_SISTEMA_INTEGRACAO on r.IdSistemaIntegracao equals s.ID_SISTEMA_INTEGRACAO
							where s.DESC_SISTEMA_INTEGRACAO == sistemaIntegracao
							select r);
				}

				#region Filtrando por Situacao Regra no Banco
				// Stays null unless a situation filter is requested; the fallback check near the
				// end tests it.
				List<long> matchingIds = null;

				if (situacaoRegra.HasValue)
				{
					// Reads the whole authorization table, not just rows for the current rules,
					// because the situation of every rule must be known before the rule query is
					// narrowed. ToList runs first, so the projection, grouping and
					// GetLxSituacaoRegraFromGroup all run in memory. A rule with no authorization
					// rows gets no map entry and so can never be in matchingIds. Example: if rule
					// 5's group yields situation 2 and rule 7's yields 3, a filter of 2 gives
					// matchingIds = [5].
					var autorizacoes = adminContext.LCF_IMPOSTO_REGRA_AUTORIZA.ToList()
						.Select(autorizacao => new LcfImpostoRegraAutoriza
						{
							IdImpostoRegra = autorizacao.ID_IMPOSTO_REGRA,
							IdLcfImpostoRegraAutoriza = autorizacao.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
							IdUsuario = autorizacao.ID_USUARIO,
							LxTipoAceite = autorizacao.LX_TIPO_ACEITE
						})
						.ToList();

					// De posse de todas as autorizações, mapeamento de chave (id regra) -> situação (mais completa)
					var idRegraToSituacaoMap =
						autorizacoes
							.GroupBy(a => a.IdImpostoRegra)
							.ToDictionary(
								g => g.Key,
								g => GetLxSituacaoRegraFromGroup(g.ToList()));


					// De posse desse complexo id-regra -> situação, filtraremos tudo de acordo com a escolha da situação em questão
					matchingIds = idRegraToSituacaoMap
						.Where(kv => kv.Value == situacaoRegra.Value)
						.Select(kv => kv.Key)
						.ToList();

					// Below 10000 ids the list goes into the query as a Contains filter. At 10000
					// or more this step is skipped, and the same situation filter is applied later
					// to the built list. Example: 12000 matches means no filter here and an
					// in-memory filter at the end.
					if (matchingIds.Count < 10000)
					{
						searchDefinition = searchDefinition
							.Where(x => matchingIds.Contains(x.IdImpostoRegra));
					}
				}
				#endregion

				// Runs the composed query now, while the contexts are open; every step after this
				// works on this list rather than the database.
				var listaTemporaria = searchDefinition.AsEnumerable().ToList();

				// Dados das entidades relacionadas p/ uso nos campos virtuais (busca em massa! - N+1 recorrente com ORM)
				var integradorIds = listaTemporaria.Select(r => new
				{
					r.IdImpostoRegra,
					r.ExIdItemFiscalProdutivo,
					r.ExIdPfjFornecedor,
					r.ExIdBandeiraRede,
					r.IdCestInicial,
					r.IdCestFinal,
					r.IdImpostoRegraExterno,
					r.IdSistemaIntegracao
				}).Distinct().ToList();

				// Distinct on the anonymous type compares all its members, and each id list below
				// keeps only distinct values, so each lookup table is queried once for only the
				// ids present in the result.
				var sistemaIntegracaoIds = integradorIds.Select(a => a.IdSistemaIntegracao).Where(id => id.HasValue).Distinct().ToList();
				// Maps integration system id to its description; rows whose system is absent get
				// whatever GetDescSistemaIntegracao returns for a missing key.
				var sistemaIntegracaoMap = integracaoContext.TCS_SISTEMA_INTEGRACAO
				.Where(s => sistemaIntegracaoIds.Contains(s.ID_SISTEMA_INTEGRACAO))
				.ToDictionary(
				s => s.ID_SISTEMA_INTEGRACAO,
				s => s.DESC_SISTEMA_INTEGRACAO);

				// Supplier ids are taken without a HasValue filter, unlike the other lookups, and
				// are resolved to code and name through fornecedorMap.
				var fornecedorIds = integradorIds.Select(a => a.ExIdPfjFornecedor).Distinct().ToList();
				var fornecedorMap = coreContext.TBC_FORNECEDOR
					.Where(f => fornecedorIds.Contains(f.ID_FORNECEDOR))
					.ToDictionary(
						f => f.ID_FORNECEDOR,
						f => new FornecedorInfo
						{
							Codigo = f.CODIGO_FORNECEDOR,
							Nome = f.NOME_FORNECEDOR
						});

				// Fiscal item id to code and description, read from the configuration context.
				var exIdItemFiscalProdutivoIds = integradorIds.Select(a => a.ExIdItemFiscalProdutivo).Where(id => id.HasValue).Distinct().ToList();
				var itemFiscalProdutivoMap = configuracaoContext.PRD_ITEM_FISCAL
					.Where(w => exIdItemFiscalProdutivoIds.Contains(w.ID_ITEM_FISCAL))
					.ToDictionary(
					x => x.ID_ITEM_FISCAL,
					x => new ItemFiscalInfo
					{
						Codigo = x.COD_ITEM_FISCAL,
						Descricao = x.DESC_ITEM_FISCAL
					});

				// Network flag id to code and description, read from the operational context.
				var bandeiraRedeIds = integradorIds.Select(a => a.ExIdBandeiraRede).Where(id => id.HasValue).Distinct().ToList();
				var bandeiraRedeMap = coreContext.TBC_BANDEIRA_REDE
					.Where(b => bandeiraRedeIds.Contains(b.ID_BANDEIRA_REDE))
					.ToDictionary(
					b => b.ID_BANDEIRA_REDE,
					b => new BandeiraRedeInfo
					{
						Codigo = b.COD_BANDEIRA_REDE,
						Descricao = b.DESC_BANDEIRA_REDE
					});

				// Initial and final CEST ids are merged so one query serves both columns. Example:
				// rules with (3, 8) and (8, null) give idsCest = [3, 8], and 8 is fetched once.
				var idsCest = integradorIds
					.Select(a => a.IdCestInicial)
					.Concat(integradorIds.Select(a => a.IdCestFinal))
					.Where(id => id.HasValue)
					.Distinct()
					.ToList();

				var lcfCodEspecificadorStMap = integracaoContext.LCF_COD_ESPECIFICADOR_ST
					.Where(x => idsCest.Contains(x.ID_CEST))
					.ToDictionary(
						c => c.ID_CEST,
						c => c.DESC_CEST);

				// Autorizações (dado para situação da regra), faremos a busca para só depois gerar a o campo virtual
				var impostoRegraAutorizaIds = integradorIds
					.Select(a => a.IdImpostoRegra)
					.Distinct()
					.ToList();

				// Unlike the earlier full-table read, this loads only authorizations for rules in
				// the result, grouped into one list per rule id. GetLxSituacaoRegra and
				// GetLxSituacaoRegraName read from it per row, and rules with no authorizations
				// have no key in it.
				var impostoRegraAutorizaMap = adminContext.LCF_IMPOSTO_REGRA_AUTORIZA
					.Where(a => impostoRegraAutorizaIds.Contains(a.ID_IMPOSTO_REGRA))
					.ToList()
					.Select(autorizacao => new LcfImpostoRegraAutoriza
					{
						IdImpostoRegra = autorizacao.ID_IMPOSTO_REGRA,
						IdLcfImpostoRegraAutoriza = autorizacao.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
						IdUsuario = autorizacao.ID_USUARIO,
						LxTipoAceite = autorizacao.LX_TIPO_ACEITE
					})
					.GroupBy(a => a.IdImpostoRegra)
					.ToDictionary(
					g => g.Key,
					g => g.ToList());

                //Geração campo virtual
                var listaCompleta = new List<LcfImpostoRegra>();

				// Each stored row is copied into a fresh instance so the virtual fields can be set
				// in the same initializer; any property not named there keeps its default on the
				// new object.
				foreach (var item in listaTemporaria)
				{
					// LxClassificacaoRegraImposto is derived from the same IdBeltaroLocal null
					// test used by the classification filter, so a row found with filter 1 always
					// reports 1, and one found with 2 reports 2.
					var r = new LcfImpostoRegra
					{
					    AliquotaImposto = item.AliquotaImposto,
					    CodAgrupadorRegra = item.CodAgrupadorRegra,
					    CodAgrupadorRegraFilial = item.CodAgrupadorRegraFilial,
					    CodAgrupadorRegraProduto = item.CodAgrupadorRegraProduto,
					    CodCfop = item.CodCfop,
					    CodClassifFiscal = item.CodClassifFiscal,
					    CodClassifFiscalFim = item.CodClassifFiscalFim,
					    CodClassifFiscalFinal = item.CodClassifFiscalFinal,
					    CodClassifFiscalInicial = item.CodClassifFiscalInicial,
					    CodEnquadramentoLegal = item.CodEnquadramentoLegal,
					    CodigoFilial = item.CodigoFilial,
					    CodigoPfj = item.CodigoPfj,
					    CodImposto = item.CodImposto,
					    CodModalidadeBase = item.CodModalidadeBase,
					    CodMotivoDesoneracao = item.CodMotivoDesoneracao,
					    CodOrigemMercadoria = item.CodOrigemMercadoria,
					    CodRegimeTributacao = item.CodRegimeTributacao,
					    CodRegimeTributacaoPfj = item.CodRegimeTributacaoPfj,
					    CodSituacaoTributaria = item.CodSituacaoTributaria,
					    DescAgrupadorRegraFilial = item.DescAgrupadorRegraFilial,
					    DescAgrupadorRegraPfj = item.DescAgrupadorRegraPfj,
					    DescAgrupadorRegraProduto = item.DescAgrupadorRegraProduto,
					    DescCfop = item.DescCfop,
					    DescCfopInterestadual = item.DescCfopInterestadual,
					    DescCfopExterior = item.DescCfopExterior,
					    DescClassifFiscal = item.DescClassifFiscal,
					    DescClassifFiscalFinal = item.DescClassifFiscalFinal,
					    DescEnquadramentoLegal = item.DescEnquadramentoLegal,
					    DescFinalidade = item.DescFinalidade,
					    DescFinalidadeItemFiscal = item.DescFinalidadeItemFiscal,
					    DescFinalidadeStkMov = item.DescFinalidadeStkMov,
					    DescFormula = item.DescFormula,
					    DescGrupoEconomico = item.DescGrupoEconomico,
					    DescImposto = item.DescImposto,
					    DescImpostoRegra = item.DescImpostoRegra,
					    DescIndicadorFiscalFilial = item.DescIndicadorFiscalFilial,
					    DescIndicadorFiscalPfj = item.DescIndicadorFiscalPfj,
					    DescItemFiscalRegraLocal = item.DescItemFiscalRegraLocal,
					    DescModalidadeBase = item.DescModalidadeBase,
					    DescMotivoDesoneracao = item.DescMotivoDesoneracao,
					    DescMunicipioDestino = item.DescMunicipioDestino,
					    DescMunicipioOrigem = item.DescMunicipioOrigem,
					    DescOperacao = item.DescOperacao,
					    DescOrigemMercadoria = item.DescOrigemMercadoria,
					    DescPais = item.DescPais,
					    DescPaisDestino = item.DescPaisDestino,
					    DescPaisOrigem = item.DescPaisOrigem,
					    DescRegimeTributacaoFilial = item.DescRegimeTributacaoFilial,
					    DescRegimeTributacaoPfj = item.DescRegimeTributacaoPfj,
					    DescSituacaoTributaria = item.DescSituacaoTributaria,
					    ExIdItemFiscalProdutivo = item.ExIdItemFiscalProdutivo,
					    DescUfDestino = item.DescUfDestino,
					    DescUfOrigem = item.DescUfOrigem,
					    IdAgrupadorRegraFilial = item.IdAgrupadorRegraFilial,
					    IdAgrupadorRegraPfj = item.IdAgrupadorRegraPfj,
					    IdAgrupadorRegraProduto = item.IdAgrupadorRegraProduto,
					    IdCfop = item.IdCfop,
					    IdCfopInterestadual = item.IdCfopInterestadual,
					    IdCfopExterior = item.IdCfopExterior,
					    IdClassifFiscal = item.IdClassifFiscal,
					    IdClassifFiscalFinal = item.IdClassifFiscalFinal,
					    IdEnquadramentoLegal = item.IdEnquadramentoLegal,
					    IdFilialPfj = item.IdFilialPfj,
					    IdFinalidade = item.IdFinalidade,
					    IdFinalidadeItemFiscal = item.IdFinalidadeItemFiscal,
					    IdFinalidadeStkMov = item.IdFinalidadeStkMov,
					    IdFormula = item.IdFormula,
					    IdGpecon = item.IdGpecon,
					    IdImposto = item.IdImposto,
					    IdImpostoCst = item.IdImpostoCst,
					    IdImpostoModalidadeBase = item.IdImpostoModalidadeBase,
					    IdImpostoRegra = item.IdImpostoRegra,
					    IdImpostoRegraRelacao = item.IdImpostoRegraRelacao,
					    IdIndicadorFiscalFilial = item.IdIndicadorFiscalFilial,
					    IdIndicadorFiscalPfj = item.IdIndicadorFiscalPfj,
					    IdItemFiscalRegraLocal = item.IdItemFiscalRegraLocal,
					    IdBeltaroLocal = item.IdBeltaroLocal,
					    IdMotivoDesoneracao = item.IdMotivoDesoneracao,
					    IdMunicipioDestino = item.IdMunicipioDestino,
					    IdMunicipioOrigem = item.IdMunicipioOrigem,
					    IdOperacao = item.IdOperacao,
					    IdOrigemMercadoria = item.IdOrigemMercadoria,
					    IdPais = item.IdPais,
					    IdPaisDestino = item.IdPaisDestino,
					    IdPaisOrigem = item.IdPaisOrigem,
					    IdPfj = item.IdPfj,
					    IdRegimeTributarioFilial = item.IdRegimeTributarioFilial,
					    IdRegimeTributarioPfj = item.IdRegimeTributarioPfj,
					    IdUfDestino = item.IdUfDestino,
					    IdUfOrigem = item.IdUfOrigem,
					    LxModalidadeBase = item.LxModalidadeBase,
					    LxTipoOperacao = item.LxTipoOperacao,
					    LxTipoOperacaoName = item.LxTipoOperacaoName,
					    NivelCfop = item.NivelCfop,
					    NomeFantasiaApelido = item.NomeFantasiaApelido,
					    NomeFilial = item.NomeFilial,
					    Pontuacao = item.Pontuacao,
					    PontuacaoComplementar = item.PontuacaoComplementar,
					    PorcDiferimento = item.PorcDiferimento,
					    PorcMargemAgregada = item.PorcMargemAgregada,
					    PorcPagamento = item.PorcPagamento,
					    PorcRecuperacao = item.PorcRecuperacao,
					    PorcReducaoBase = item.PorcReducaoBase,
					    PorcRetencao = item.PorcRetencao,
					    SiglaPais = item.SiglaPais,
					    SiglaPaisDestino = item.SiglaPaisDestino,
					    SiglaPaisOrigem = item.SiglaPaisOrigem,
					    SiglaUfDestino = item.SiglaUfDestino,
					    SiglaUfOrigem = item.SiglaUfOrigem,
					    TextoLegalComplementarNf = item.TextoLegalComplementarNf,
					    ValorAliquota = item.ValorAliquota,
					    VigenciaAte = item.VigenciaAte,
					    VigenciaDe = item.VigenciaDe,
					    CodCfopInterestadual = item.CodCfopInterestadual,
					    CodCfopExterior = item.CodCfopExterior,
					    CodItemFiscalRegraLocal = item.CodItemFiscalRegraLocal,
					    PontuacaoGeral = item.PontuacaoGeral,
					    Inativo = item.Inativo,
					    IndicaCompartilhar = item.IndicaCompartilhar,
					    IndicaListaNcm = item.IndicaListaNcm,
					    LxIncidencia = item.LxIncidencia,
					    LxIncidenciaName = item.LxIncidenciaName,
					    LxIndicadorPresenca = item.LxIndicadorPresenca,
					    IndicaConsumoFinal = item.IndicaConsumoFinal,
					    LcfImpostoRegraLocalList = item.LcfImpostoRegraLocalList,
					    LcfImpostoRegraAutorizaList = item.LcfImpostoRegraAutorizaList,
					    LcfImpostoRegraOperacaoList = item.LcfImpostoRegraOperacaoList,
					    TbcGrupoEconomicoList = item.TbcGrupoEconomicoList,
					    CodNaturezaReceita = item.CodNaturezaReceita,
					    DescNaturezaReceita = item.DescNaturezaReceita,
					    IdNaturezaReceita = item.IdNaturezaReceita,
					    IndicaOperacaoInterestadual = item.IndicaOperacaoInterestadual,
					    IdCodigoBeneficioFiscal = item.IdCodigoBeneficioFiscal,
					    CodBeneficioFiscal = item.CodBeneficioFiscal,
					    DescBeneficioFiscal = item.DescBeneficioFiscal,


						CodItemFiscalProdutivo = GetCodItemFiscalProdutivo(item.ExIdItemFiscalProdutivo, itemFiscalProdutivoMap),
						DescItemFiscalProdutivo = GetDescItemFiscalProdutivo(item.ExIdItemFiscalProdutivo, itemFiscalProdutivoMap),
						ExIdPfjFornecedor = item.ExIdPfjFornecedor,
						CodFornecedor = GetCodFornecedor(item.ExIdPfjFornecedor, fornecedorMap),
						Fornecedor = GetNomeFornecedor(item.ExIdPfjFornecedor, fornecedorMap),
						ExIdBandeiraRede = item.ExIdBandeiraRede,
						CodBandeiraRede = GetCodBandeiraRede(item.ExIdBandeiraRede, bandeiraRedeMap),
						DescBandeiraRede = GetDescBandeiraRede(item.ExIdBandeiraRede, bandeiraRedeMap),
						IdImpostoRegraExterno = item.IdImpostoRegraExterno,
						DescSistemaIntegracao = GetDescSistemaIntegracao(item.IdSistemaIntegracao, sistemaIntegracaoMap),
						IdCestInicial = item.IdCestInicial,
						CodCestInicial = item.CodCestInicial,
						DescCestInicial = GetDescCest(item.IdCestInicial, lcfCodEspecificadorStMap),
						IdCestFinal = item.IdCestFinal,
						CodCestFinal = item.CodCestFinal,
						DescCestFinal = GetDescCest(item.IdCestFinal, lcfCodEspecificadorStMap),
						LxClassificacaoRegraImposto = item.IdBeltaroLocal == null ? (short)1 : (short)2,
						LxClassificacaoRegraImpostoName = item.IdBeltaroLocal == null ? "Federado" : "Específica",
						LxSituacaoRegra = GetLxSituacaoRegra(item, impostoRegraAutorizaMap),
						LxSituacaoRegraName = GetLxSituacaoRegraName(item, impostoRegraAutorizaMap),
					};

					// listaCompleta keeps the order of listaTemporaria.
					listaCompleta.Add(r);
				}

				// From here filtering runs in memory over the built list, so it can use virtual
				// fields that exist only on these objects.
				var add = listaCompleta.AsQueryable();

				// Applies the situation filter in memory when the id-based filter was skipped
				// because matchingIds reached 10000. It compares the value computed per row from
				// impostoRegraAutorizaMap.
				if (situacaoRegra.HasValue && (matchingIds == null || matchingIds.Count >= 10000))
					add = add.Where(x => x.LxSituacaoRegra == situacaoRegra.Value);

				// The caller's query is replaced through ref; anything it composes on
				// searchDefinition afterward runs against this list, not the database.
				searchDefinition = add;

				#endregion
			}


		}
		#endregion

		#endregion
	}
}
