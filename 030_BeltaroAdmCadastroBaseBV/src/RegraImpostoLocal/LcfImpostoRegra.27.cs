/*
 * Filters a search over tax rules down to the user's company group plus shared rules, then
 * enriches each rule with data looked up in other business model objects and rebuilds the result
 * in memory. OnSearching reads optional situation and classification filters from the client's
 * search list and loads the matching rules. It derives id sets from those rules to query items,
 * suppliers, banners/networks, CEST codes, tributary classifications, presumed credits, federated
 * rule rows and authorizations. These sources are combined with LINQ to Objects joins, mostly left
 * joins, into a projection that also computes each rule's classification and situation. That
 * projection is filtered by the client's values, mapped back to LcfImpostoRegra and returned
 * through the ref parameter, so the caller gets an in-memory sequence instead of a database query.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq.Expressions;
using System.ServiceModel;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	public partial class LcfImpostoRegra : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Replaces searchDefinition with a new sequence and uses the incoming query only as the
		/// source of rules. Steps that call ToList or ToDictionary run at once. The joins, the
		/// final filter and the mapping wait until the caller enumerates the returned sequence.
		/// </summary>
		public static void OnSearching(ref IQueryable<LcfImpostoRegra> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
		{
			// Null means the client sent no value, and a null filter lets every rule through in
			// the final Where. Any other value restricts the rules, by authorization type or by
			// classification.
			short? situacaoRegra = null, classificacaoRegra = null;
			// These keep their defaults, an empty string and null, when the client sends no value
			// or when no search entry for this entity exists.
			string descSistemaIntegracao = string.Empty;
			int? idExterno = null;

			// Recupera os parâmetros informados no client.
			var searchLX = searchList.FirstOrDefault(f => f.EntityName == "LcfImpostoRegra");
			// boOper supplies the supplier and banner/network tables. Each of the four objects
			// exposes its own set of tables, and the rows read from them are joined with the rules
			// in memory below.
			var boOper = new Beltaro.Operacional.BM.BeltaroOperacional();
			// boCfg supplies only PRD_ITEM_FISCAL, used for the productive fiscal item lookup.
			var boCfg = new Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao();
			// boAdm supplies the presumed credit, tributary classification and authorization
			// tables.
			var boAdm = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
			// boFed supplies the CEST codes and the federated LCF_IMPOSTO_REGRA rows that every
			// returned rule must match.
			var boFed = new Beltaro.Federado.BM.BeltaroFederado();

			// When the search list has no entry named LcfImpostoRegra, all four values keep their
			// defaults and neither the situation filter nor the classification filter applies.
			if (searchLX != null)
			{
				// The value goes through ToString before Convert.ToInt16. Non-numeric text throws
				// FormatException, and a number outside the short range throws OverflowException.
				// The result is later compared with Federado or Especifica, which is derived from
				// IdBeltaroLocal: a null IdBeltaroLocal counts as Federado.
				if (searchLX.GetExpressionValue("LxClassificacaoRegraImposto") != null) classificacaoRegra = Convert.ToInt16((searchLX.GetExpressionValue("LxClassificacaoRegraImposto")).ToString());
				// A rule passes this filter when any of its authorizations has this
				// LX_TIPO_ACEITE, or when the value is NotAuthorized and the rule's computed
				// situation is also NotAuthorized. For example, with Approved, a rule whose
				// authorizations are [Rejected, Approved] passes, and a rule with no
				// authorizations is dropped.
				if (searchLX.GetExpressionValue("LxSituacaoRegra") != null) situacaoRegra = Convert.ToInt16((searchLX.GetExpressionValue("LxSituacaoRegra")).ToString());
				// Taken as text with no conversion, so whatever the client sends is kept as it is.
				if (searchLX.GetExpressionValue("DescSistemaIntegracao") != null) descSistemaIntegracao = (searchLX.GetExpressionValue("DescSistemaIntegracao")).ToString();
				// Parsed the same way as the short values but into an int. A value outside the int
				// range throws OverflowException.
				if (searchLX.GetExpressionValue("IdImpostoRegraExterno") != null) idExterno = Convert.ToInt32((searchLX.GetExpressionValue("IdImpostoRegraExterno")).ToString());
			}
			
			// The user's company group id. Rules with a null IdBeltaroLocal are shared across
			// groups, and every other rule must belong to this group.
			var gpecon = Business.Tools.UserServiceHelper.GetCurrentIdGpecon();

			// Incrementa filtro para trazer também os registros do grupo econômico do usuário logado.
			var result = searchDefinition.Where(r => r.IdBeltaroLocal == null || r.IdBeltaroLocal == gpecon).AsEnumerable();

			// Busca as informações referentes aos estrangeiros resolvidas no client
			var itensFiscaisProdutivos = result.Where(w => w.ExIdItemFiscalProdutivo != null)
											   .Select(s => s.ExIdItemFiscalProdutivo.Value);

			// result is a deferred sequence, so this selection and each later one enumerate the
			// group-filtered query again. Ids from both CEST columns are pooled, nulls removed and
			// duplicates collapsed. For example, rules with (5, 7) and (5, null) give {5, 7}.
			var idsCest = result.Select(r => r.IdCestInicial)
								.Concat(result.Select(r => r.IdCestFinal))
								.Where(id => id != null)
								.Distinct();

			// Still a query here: it runs when a join enumerates it, and it feeds both the initial
			// and the final CEST join. Those joins match on the federated row's CEST ids, while
			// the ids in this filter come from the local rules.
			var cests = boFed.LCF_COD_ESPECIFICADOR_ST.Where(x => idsCest.Contains(x.ID_CEST));

			// ToList fixes the ids at once, so this line runs the group-filtered query immediately
			// instead of when the join enumerates.
			var idsCredPre = result.Select(s => s.IdCreditoPresumido).Where(id => id != null).Distinct().ToList();
			// Distinct applies within each list only, so an id present in both columns appears
			// twice. For example, IdClassTrib {3} and IdClassTribRegular {3, 4} give [3, 3, 4],
			// which does not change the Contains filter.
			var idsClassTrib = result.Select(s => s.IdClassTrib).Where(id => id != null).Distinct().ToList();
			idsClassTrib.AddRange(result.Select(s => s.IdClassTribRegular).Where(id => id != null).Distinct().ToList());
			// Presumed credit rows whose id appears on any loaded rule. The join matches them
			// against the federated row's ID_CREDITO_PRESUMIDO, and a missing match leaves the
			// code and description null.
			var rtcp = boAdm.LCF_RT_CREDITO_PRESUMIDO.Where(w => idsCredPre.Contains(w.ID_CREDITO_PRESUMIDO));
			// One set of classification rows serves both the regular and the non-regular join,
			// because the ids from both columns were pooled above.
			var rtct = boAdm.LCF_RT_CLASSIFICACAO_TRIBUTARIA.Where(w => idsClassTrib.Contains(w.ID_CLASS_TRIB));
			// Reads only the id, code and description of each productive fiscal item, without
			// change tracking. When the left join finds a match, these replace the rule's own
			// CodItemFiscalProdutivo and DescItemFiscalProdutivo.
			var itens = boCfg.PRD_ITEM_FISCAL.AsNoTracking()
							 .Where(w => itensFiscaisProdutivos.Contains(w.ID_ITEM_FISCAL))
							 .Select(s => new {s.ID_ITEM_FISCAL, s.COD_ITEM_FISCAL, s.DESC_ITEM_FISCAL})
							 .AsEnumerable();

			// Materialized once, so the federated rule query and the authorization query both
			// receive the same fixed id list. The authorization dictionary below is built
			// immediately by ToDictionary, keyed by rule id, and it only has keys for rules that
			// have at least one authorization.
			var idRegraImposto = result.Select(x => x.IdImpostoRegra).ToList();

			// Include loads the integration system with each federated row, so the projection can
			// read its description from the same rows. The join with these rows is an inner join,
			// so a rule with no federated row of the same ID_IMPOSTO_REGRA is left out of the
			// result.
			var regrasFederado = boFed.LCF_IMPOSTO_REGRA.Include("TCS_SISTEMA_INTEGRACAO").Where(x => idRegraImposto.Contains(x.ID_IMPOSTO_REGRA)).AsEnumerable();

			// Recupera as informações referentes à Pessoa Fisica/Juridica
			var fornecedores = result.Where(w => w.ExIdPfjFornecedor != null)
									 .Select(s => s.ExIdPfjFornecedor.Value);
			
			// Left-joined on ExIdPfjFornecedor. When a supplier is found, its id, code and name
			// override the rule's ExIdPfjFornecedor, CodFornecedor and Fornecedor. When none is
			// found, the rule's own values are kept.
			var fornecedoresPfj = boOper.TBC_FORNECEDOR.AsNoTracking()
										.Where(f => fornecedores.Contains(f.ID_FORNECEDOR))
										.Select(f => new { f.ID_FORNECEDOR, f.NOME_FORNECEDOR, f.CODIGO_FORNECEDOR });

			// Recupera as informações referentes à Bandeiras / Redes
			var bandeiras = result.Where(w => w.ExIdBandeiraRede != null)
								  .Select(s => s.ExIdBandeiraRede.Value);

			// Same pattern for banners/networks. A match replaces ExIdBandeiraRede,
			// CodBandeiraRede and DescBandeiraRede, and a missing match keeps the rule's values.
			var bandeirasRedes = boOper.TBC_BANDEIRA_REDE.Where(f => bandeiras.Contains(f.ID_BANDEIRA_REDE))
														 .Select(f => new { f.ID_BANDEIRA_REDE, f.COD_BANDEIRA_REDE, f.DESC_BANDEIRA_REDE });

			// Recupera as informações referentes às autorizações.
			var autorizacoes = boAdm.LCF_IMPOSTO_REGRA_AUTORIZA
				.Where(a => idRegraImposto.Contains(a.ID_IMPOSTO_REGRA))
				.GroupBy(a => a.ID_IMPOSTO_REGRA)
				.ToDictionary(g => g.Key, g => g.ToList());

			// Situations taken from the authorizations. In the projection, LxSituacaoRegra takes
			// the LX_TIPO_ACEITE of the first authorization, in list order, whose type is in this
			// set, with a null type read as 0. If no authorization qualifies, it becomes
			// NotAuthorized. LxSituacaoRegraName checks Approved, then Rejected, then Deactivated
			// across the whole list and falls back to "Não Autorizada".
			HashSet<short> LxSituacaoRegrasValidas = new HashSet<short> { (short)SituacaoRegras.Approved, (short)SituacaoRegras.Rejected, (short)SituacaoRegras.Deactivated };

			// Constroi o objeto final de retorno
			result = (from impostoRegra in result

				join regra in regrasFederado on
				impostoRegra.IdImpostoRegra equals regra.ID_IMPOSTO_REGRA

				join item in itens on
				impostoRegra.ExIdItemFiscalProdutivo equals (int?)item.ID_ITEM_FISCAL into sk
				from subItem in sk.DefaultIfEmpty()

				join fornecedor in fornecedoresPfj on
				impostoRegra.ExIdPfjFornecedor equals (int?)fornecedor.ID_FORNECEDOR into fk
				from subFornecedor in fk.DefaultIfEmpty()

				join bandeira in bandeirasRedes on
				impostoRegra.ExIdBandeiraRede equals (int?)bandeira.ID_BANDEIRA_REDE into bk
				from subBandeira in bk.DefaultIfEmpty()

				join rt in rtct on
				regra.ID_CLASS_TRIB equals (int?)rt.ID_CLASS_TRIB into ctk
				from rtclasstrib in ctk.DefaultIfEmpty()

				join rtRegular in rtct on
				regra.ID_CLASS_TRIB_REGULAR equals (int?)rtRegular.ID_CLASS_TRIB into rtctr
				from rtclasstribregular in rtctr.DefaultIfEmpty()

				join cp in rtcp on
				regra.ID_CREDITO_PRESUMIDO equals (int?)cp.ID_CREDITO_PRESUMIDO into cpk
				from subCredito in cpk.DefaultIfEmpty()

				join cInicial in cests on
				regra.ID_CEST_INICIAL equals (int?)cInicial.ID_CEST into ciInicial
				from subcInicial in ciInicial.DefaultIfEmpty()

				join cFinal in cests on
				regra.ID_CEST_FINAL equals (int?)cFinal.ID_CEST into ciFinal
				from subcFinal in ciFinal.DefaultIfEmpty()

				let autorizaList = autorizacoes.ContainsKey(impostoRegra.IdImpostoRegra) ? autorizacoes[impostoRegra.IdImpostoRegra] : new List<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA>()
				select new { 
					// Copies the rule's own fields and overlays the looked-up values.
					// Classification is Federado when IdBeltaroLocal is null and Especifica
					// otherwise. CEST descriptions prefer the federated row's DESC_CEST_INICIAL or
					// DESC_CEST_FINAL and fall back to the CEST lookup. Tributary classification
					// codes and descriptions come only from the lookup and stay null without a
					// match. Each authorization is copied into a new LcfImpostoRegraAutoriza.
					impostoRegra.AliquotaImposto, 
					impostoRegra.AliquotaImpostoRegular, 
					impostoRegra.CodAgrupadorRegra, 
					impostoRegra.CodAgrupadorRegraFilial, 
					impostoRegra.CodAgrupadorRegraProduto, 
					impostoRegra.CodCfop, 
					impostoRegra.CodClassifFiscal, 
					impostoRegra.CodClassifFiscalFim, 
					impostoRegra.CodClassifFiscalFinal, 
					impostoRegra.CodClassifFiscalInicial, 
					impostoRegra.CodEnquadramentoLegal, 
					impostoRegra.CodigoFilial, 
					impostoRegra.CodigoPfj, 
					impostoRegra.CodImposto, 
					impostoRegra.CodModalidadeBase, 
					impostoRegra.CodMotivoDesoneracao, 
					impostoRegra.CodOrigemMercadoria, 
					impostoRegra.CodRegimeTributacao, 
					impostoRegra.CodRegimeTributacaoPfj, 
					impostoRegra.CodSituacaoTributaria, 
					impostoRegra.CodSituacaoTributariaRegular, 
					impostoRegra.DescAgrupadorRegraFilial, 
					impostoRegra.DescAgrupadorRegraPfj, 
					impostoRegra.DescAgrupadorRegraProduto, 
					impostoRegra.DescCfop, 
					impostoRegra.DescCfopInterestadual, 
					impostoRegra.DescCfopExterior, 
					impostoRegra.DescClassifFiscal, 
					impostoRegra.DescClassifFiscalFinal, 
					impostoRegra.DescEnquadramentoLegal, 
					impostoRegra.DescFinalidade, 
					impostoRegra.DescFinalidadeItemFiscal, 
					impostoRegra.DescFinalidadeStkMov, 
					impostoRegra.DescFormula, 
					impostoRegra.DescGrupoEconomico, 
					impostoRegra.DescImposto, 
					impostoRegra.DescImpostoRegra, 
					impostoRegra.DescIndicadorFiscalFilial, 
					impostoRegra.DescIndicadorFiscalPfj, 
					impostoRegra.DescItemFiscalRegraLocal, 
					impostoRegra.DescModalidadeBase, 
					impostoRegra.DescMotivoDesoneracao, 
					impostoRegra.DescMunicipioDestino, 
					impostoRegra.DescMunicipioOrigem, 
					impostoRegra.DescOperacao, 
					impostoRegra.DescOrigemMercadoria, 
					impostoRegra.DescPais, 
					impostoRegra.DescPaisDestino, 
					impostoRegra.DescPaisOrigem, 
					impostoRegra.DescRegimeTributacaoFilial, 
					impostoRegra.DescRegimeTributacaoPfj, 
					impostoRegra.DescSituacaoTributaria, 
					impostoRegra.DescSituacaoTributariaRegular, 
					impostoRegra.DescUfDestino, 
					impostoRegra.DescUfOrigem, 
					impostoRegra.ExIdItemFiscalProdutivo,
					CodItemFiscalProdutivo = (subItem.IsNullOrEmpty()) ? (impostoRegra.CodItemFiscalProdutivo) : (subItem.COD_ITEM_FISCAL), 
					DescItemFiscalProdutivo = (subItem.IsNullOrEmpty()) ? (impostoRegra.DescItemFiscalProdutivo) : (subItem.DESC_ITEM_FISCAL), 
					impostoRegra.IdAgrupadorRegraFilial, 
					impostoRegra.IdAgrupadorRegraPfj, 
					impostoRegra.IdAgrupadorRegraProduto, 
					impostoRegra.IdCfop, 
					impostoRegra.IdCfopInterestadual, 
					impostoRegra.IdCfopExterior, 
					impostoRegra.IdClassifFiscal, 
					impostoRegra.IdClassifFiscalFinal, 
					impostoRegra.IdEnquadramentoLegal, 
					impostoRegra.IdFilialPfj, 
					impostoRegra.IdFinalidade, 
					impostoRegra.IdFinalidadeItemFiscal, 
					impostoRegra.IdFinalidadeStkMov, 
					impostoRegra.IdFormula, 
					impostoRegra.IdGpecon, 
					impostoRegra.IdImposto, 
					impostoRegra.IdImpostoCst, 
					impostoRegra.IdImpostoCstRegular, 
					impostoRegra.IdImpostoModalidadeBase, 
					impostoRegra.IdImpostoRegra, 
					impostoRegra.IdImpostoRegraRelacao, 
					impostoRegra.IdIndicadorFiscalFilial, 
					impostoRegra.IdIndicadorFiscalPfj, 
					impostoRegra.IdItemFiscalRegraLocal, 
					impostoRegra.IdBeltaroLocal, 
					impostoRegra.IdMotivoDesoneracao, 
					impostoRegra.IdMunicipioDestino, 
					impostoRegra.IdMunicipioOrigem, 
					impostoRegra.IdOperacao, 
					impostoRegra.IdOrigemMercadoria, 
					impostoRegra.IdPais, 
					impostoRegra.IdPaisDestino, 
					impostoRegra.IdPaisOrigem, 
					impostoRegra.IdPfj, 
					impostoRegra.IdRegimeTributarioFilial, 
					impostoRegra.IdRegimeTributarioPfj, 
					impostoRegra.IdUfDestino, 
					impostoRegra.IdUfOrigem, 
					impostoRegra.LxModalidadeBase, 
					impostoRegra.NivelCfop, 
					impostoRegra.NomeFantasiaApelido, 
					impostoRegra.NomeFilial, 
					impostoRegra.Pontuacao, 
					impostoRegra.PontuacaoComplementar, 
					impostoRegra.PorcDiferimento, 
					impostoRegra.PorcMargemAgregada, 
					impostoRegra.PorcPagamento, 
					impostoRegra.PorcRecuperacao, 
					impostoRegra.PorcReducaoBase, 
					impostoRegra.PorcRetencao, 
					impostoRegra.SiglaPais, 
					impostoRegra.SiglaPaisDestino, 
					impostoRegra.SiglaPaisOrigem, 
					impostoRegra.SiglaUfDestino, 
					impostoRegra.SiglaUfOrigem, 
					impostoRegra.TextoLegalComplementarNf, 
					impostoRegra.ValorAliquota, 
					impostoRegra.VigenciaAte, 
					impostoRegra.VigenciaDe, 
					CodCfopInterestadual = impostoRegra.CodCfopInterestadual, 
					CodCfopExterior = impostoRegra.CodCfopExterior, 
					CodItemFiscalRegraLocal = impostoRegra.CodItemFiscalRegraLocal, 
					PontuacaoGeral = impostoRegra.PontuacaoGeral, 
					Inativo = impostoRegra.Inativo, 
					IndicaCompartilhar = impostoRegra.IndicaCompartilhar, 
					IndicaListaNcm = impostoRegra.IndicaListaNcm, 
					LxIncidencia = impostoRegra.LxIncidencia, 
					LxIncidenciaName = impostoRegra.LxIncidenciaName, 
					LxIndicadorPresenca = impostoRegra.LxIndicadorPresenca, 
					IndicaConsumoFinal = impostoRegra.IndicaConsumoFinal,
					LcfImpostoRegraLocalList = impostoRegra.LcfImpostoRegraLocalList,
					LcfImpostoRegraAutorizaList = autorizaList.Select(e => new LcfImpostoRegraAutoriza
					{
						IdImpostoRegra = e.ID_IMPOSTO_REGRA,
						IdLcfImpostoRegraAutoriza = e.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
						IdUsuario = e.ID_USUARIO,
						LxTipoAceite = e.LX_TIPO_ACEITE,
					}).ToList(),
					impostoRegra.LcfImpostoRegraOperacaoList,
					impostoRegra.TbcGrupoEconomicoList,
					impostoRegra.CodNaturezaReceita,
					impostoRegra.DescNaturezaReceita,
					impostoRegra.IdNaturezaReceita,
					impostoRegra.IndicaOperacaoInterestadual,
					ExIdPfjFornecedor = (impostoRegra.ExIdPfjFornecedor != null && subFornecedor != null) ? (subFornecedor.ID_FORNECEDOR) : (impostoRegra.ExIdPfjFornecedor),
					CodFornecedor = (impostoRegra.ExIdPfjFornecedor != null && subFornecedor != null) ? (subFornecedor.CODIGO_FORNECEDOR) : (impostoRegra.CodFornecedor),
					Fornecedor = (impostoRegra.ExIdPfjFornecedor != null && subFornecedor != null) ? (subFornecedor.NOME_FORNECEDOR) : (impostoRegra.Fornecedor),
					LxClassificacaoRegraImposto = (impostoRegra.IdBeltaroLocal == null) ? (short)ClassificacaoRegras.Federado : (short)ClassificacaoRegras.Especifica,
					LxClassificacaoRegraImpostoName = (impostoRegra.IdBeltaroLocal == null) ? ("Federado") : ("Específica"),
					LxSituacaoRegra = (autorizaList.Any(f => LxSituacaoRegrasValidas.Contains(f.LX_TIPO_ACEITE ?? 0))) ? (autorizaList.First(o => LxSituacaoRegrasValidas.Contains(o.LX_TIPO_ACEITE ?? 0)).LX_TIPO_ACEITE) : ((short)SituacaoRegras.NotAuthorized),
					LxSituacaoRegraName = (autorizaList.Any(s => s.LX_TIPO_ACEITE == (short)SituacaoRegras.Approved)) ? ("Aprovada") :
										 (autorizaList.Any(s => s.LX_TIPO_ACEITE == (short)SituacaoRegras.Rejected)) ? ("Rejeitada") :
										 (autorizaList.Any(s => s.LX_TIPO_ACEITE == (short)SituacaoRegras.Deactivated)) ? ("Desativada") :
										  ("Não Autorizada"),
					impostoRegra.LxTipoOperacao,
					impostoRegra.LxTipoOperacaoName,

					ExIdBandeiraRede = (impostoRegra.ExIdBandeiraRede != null && subBandeira != null) ? (subBandeira.ID_BANDEIRA_REDE) : (impostoRegra.ExIdBandeiraRede),
					CodBandeiraRede = (impostoRegra.ExIdBandeiraRede != null && subBandeira != null) ? (subBandeira.COD_BANDEIRA_REDE) : (impostoRegra.CodBandeiraRede),
					DescBandeiraRede = (impostoRegra.ExIdBandeiraRede != null && subBandeira != null) ? (subBandeira.DESC_BANDEIRA_REDE) : (impostoRegra.DescBandeiraRede),
					impostoRegra.IdCodigoBeneficioFiscal,
					impostoRegra.CodBeneficioFiscal,
					impostoRegra.DescBeneficioFiscal,
					DescSistemaIntegracao = (regra.TCS_SISTEMA_INTEGRACAO != null) ? regra.TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO : null,
					IdImpostoRegraExterno = regra.ID_IMPOSTO_REGRA_EXTERNO,
					IdCestInicial = regra.ID_CEST_INICIAL,
					CodCestInicial = regra.COD_CEST_INICIAL,
					DescCestInicial = (regra.DESC_CEST_INICIAL != null) ? regra.DESC_CEST_INICIAL : (subcInicial != null) ? subcInicial.DESC_CEST : null,
					IdCestFinal = regra.ID_CEST_FINAL,
					CodCestFinal = regra.COD_CEST_FINAL,
					DescCestFinal = (regra.DESC_CEST_FINAL != null) ? regra.DESC_CEST_FINAL : (subcFinal != null) ? subcFinal.DESC_CEST : null,
					IdClassTrib = regra.ID_CLASS_TRIB,
					CodClassTrib = (rtclasstrib != null) ? rtclasstrib.COD_CLASS_TRIB : null,
					DescClassTrib = (rtclasstrib != null) ? rtclasstrib.DESC_CLASS_TRIB : null,
					IdClassTribRegular = (rtclasstribregular != null) ? rtclasstribregular.ID_CLASS_TRIB : (int?) null,
					CodClassTribRegular = (rtclasstribregular != null) ? rtclasstribregular.COD_CLASS_TRIB : null,
					DescClassTribRegular = (rtclasstribregular != null) ? rtclasstribregular.DESC_CLASS_TRIB : null,
					IdCreditoPresumido = regra.ID_CREDITO_PRESUMIDO,
					CodCreditoPresumido = (subCredito != null) ? subCredito.COD_CREDITO_PRESUMIDO : (int?) null,
					DescCreditoPresumido = (subCredito != null) ? subCredito.DESC_CREDITO_PRESUMIDO : null,
					regra.PORC_REDUCAO_ALIQUOTA,
					regra.PORC_REDUCAO_ALIQUOTA_REGULAR
					}).AsEnumerable().Where(o => 
						(situacaoRegra == null
							|| (autorizacoes.ContainsKey(o.IdImpostoRegra) && autorizacoes[o.IdImpostoRegra].Any(r => r.LX_TIPO_ACEITE == situacaoRegra))
							|| (situacaoRegra == (short)SituacaoRegras.NotAuthorized && o.LxSituacaoRegra == (short)SituacaoRegras.NotAuthorized)) 
						&& (classificacaoRegra == null || (short)(o.IdBeltaroLocal == null ? ClassificacaoRegras.Federado : ClassificacaoRegras.Especifica) == classificacaoRegra))
				.Select(a =>
				new LcfImpostoRegra
				{
					AliquotaImposto = a.AliquotaImposto,
					AliquotaImpostoRegular = a.AliquotaImpostoRegular,
					CodAgrupadorRegra = a.CodAgrupadorRegra,
					CodAgrupadorRegraFilial = a.CodAgrupadorRegraFilial,
					CodAgrupadorRegraProduto = a.CodAgrupadorRegraProduto,
					CodCfop = a.CodCfop,
					CodClassifFiscal = a.CodClassifFiscal,
					CodClassifFiscalFim = a.CodClassifFiscalFim,
					CodClassifFiscalFinal = a.CodClassifFiscalFinal,
					CodClassifFiscalInicial = a.CodClassifFiscalInicial,
					CodEnquadramentoLegal = a.CodEnquadramentoLegal,
					CodigoFilial = a.CodigoFilial,
					CodigoPfj = a.CodigoPfj,
					CodImposto = a.CodImposto,
					CodModalidadeBase = a.CodModalidadeBase,
					CodMotivoDesoneracao = a.CodMotivoDesoneracao,
					CodOrigemMercadoria = a.CodOrigemMercadoria,
					CodRegimeTributacao = a.CodRegimeTributacao,
					CodRegimeTributacaoPfj = a.CodRegimeTributacaoPfj,
					CodSituacaoTributaria = a.CodSituacaoTributaria,
					CodSituacaoTributariaRegular = a.CodSituacaoTributariaRegular,
					DescAgrupadorRegraFilial = a.DescAgrupadorRegraFilial,
					DescAgrupadorRegraPfj = a.DescAgrupadorRegraPfj,
					DescAgrupadorRegraProduto = a.DescAgrupadorRegraProduto,
					DescCfop = a.DescCfop,
					DescCfopInterestadual = a.DescCfopInterestadual,
					DescCfopExterior = a.DescCfopExterior,
					DescClassifFiscal = a.DescClassifFiscal,
					DescClassifFiscalFinal = a.DescClassifFiscalFinal,
					DescEnquadramentoLegal = a.DescEnquadramentoLegal,
					DescFinalidade = a.DescFinalidade,
					DescFinalidadeItemFiscal = a.DescFinalidadeItemFiscal,
					DescFinalidadeStkMov = a.DescFinalidadeStkMov,
					DescFormula = a.DescFormula,
					DescGrupoEconomico = a.DescGrupoEconomico,
					DescImposto = a.DescImposto,
					DescImpostoRegra = a.DescImpostoRegra,
					DescIndicadorFiscalFilial = a.DescIndicadorFiscalFilial,
					DescIndicadorFiscalPfj = a.DescIndicadorFiscalPfj,
					DescItemFiscalRegraLocal = a.DescItemFiscalRegraLocal,
					DescModalidadeBase = a.DescModalidadeBase,
					DescMotivoDesoneracao = a.DescMotivoDesoneracao,
					DescMunicipioDestino = a.DescMunicipioDestino,
					DescMunicipioOrigem = a.DescMunicipioOrigem,
					DescOperacao = a.DescOperacao,
					DescOrigemMercadoria = a.DescOrigemMercadoria,
					DescPais = a.DescPais,
					DescPaisDestino = a.DescPaisDestino,
					DescPaisOrigem = a.DescPaisOrigem,
					DescRegimeTributacaoFilial = a.DescRegimeTributacaoFilial,
					DescRegimeTributacaoPfj = a.DescRegimeTributacaoPfj,
					DescSituacaoTributaria = a.DescSituacaoTributaria,
					DescSituacaoTributariaRegular = a.DescSituacaoTributariaRegular,
					DescUfDestino = a.DescUfDestino,
					DescUfOrigem = a.DescUfOrigem,
					ExIdItemFiscalProdutivo = a.ExIdItemFiscalProdutivo,
					CodItemFiscalProdutivo = a.CodItemFiscalProdutivo,
					DescItemFiscalProdutivo = a.DescItemFiscalProdutivo,
					IdAgrupadorRegraFilial = a.IdAgrupadorRegraFilial,
					IdAgrupadorRegraPfj = a.IdAgrupadorRegraPfj,
					IdAgrupadorRegraProduto = a.IdAgrupadorRegraProduto,
					IdCfop = a.IdCfop,
					IdCfopInterestadual = a.IdCfopInterestadual,
					IdCfopExterior = a.IdCfopExterior,
					IdClassifFiscal = a.IdClassifFiscal,
					IdClassifFiscalFinal = a.IdClassifFiscalFinal,
					IdEnquadramentoLegal = a.IdEnquadramentoLegal,
					IdFilialPfj = a.IdFilialPfj,
					IdFinalidade = a.IdFinalidade,
					IdFinalidadeItemFiscal = a.IdFinalidadeItemFiscal,
					IdFinalidadeStkMov = a.IdFinalidadeStkMov,
					IdFormula = a.IdFormula,
					IdGpecon = a.IdGpecon,
					IdImposto = a.IdImposto,
					IdImpostoCst = a.IdImpostoCst,
					IdImpostoCstRegular = a.IdImpostoCstRegular,
					IdImpostoModalidadeBase = a.IdImpostoModalidadeBase,
					IdImpostoRegra = a.IdImpostoRegra,
					IdImpostoRegraRelacao = a.IdImpostoRegraRelacao,
					IdIndicadorFiscalFilial = a.IdIndicadorFiscalFilial,
					IdIndicadorFiscalPfj = a.IdIndicadorFiscalPfj,
					IdItemFiscalRegraLocal = a.IdItemFiscalRegraLocal,
					IdBeltaroLocal = a.IdBeltaroLocal,
					IdMotivoDesoneracao = a.IdMotivoDesoneracao,
					IdMunicipioDestino = a.IdMunicipioDestino,
					IdMunicipioOrigem = a.IdMunicipioOrigem,
					IdOperacao = a.IdOperacao,
					IdOrigemMercadoria = a.IdOrigemMercadoria,
					IdPais = a.IdPais,
					IdPaisDestino = a.IdPaisDestino,
					IdPaisOrigem = a.IdPaisOrigem,
					IdPfj = a.IdPfj,
					IdRegimeTributarioFilial = a.IdRegimeTributarioFilial,
					IdRegimeTributarioPfj = a.IdRegimeTributarioPfj,
					IdUfDestino = a.IdUfDestino,
					IdUfOrigem = a.IdUfOrigem,
					LxModalidadeBase = a.LxModalidadeBase,
					NivelCfop = a.NivelCfop,
					NomeFantasiaApelido = a.NomeFantasiaApelido,
					NomeFilial = a.NomeFilial,
					Pontuacao = a.Pontuacao,
					PontuacaoComplementar = a.PontuacaoComplementar,
					PorcDiferimento = a.PorcDiferimento,
					PorcMargemAgregada = a.PorcMargemAgregada,
					PorcPagamento = a.PorcPagamento,
					PorcRecuperacao = a.PorcRecuperacao,
					PorcReducaoBase = a.PorcReducaoBase,
					PorcRetencao = a.PorcRetencao,
					SiglaPais = a.SiglaPais,
					SiglaPaisDestino = a.SiglaPaisDestino,
					SiglaPaisOrigem = a.SiglaPaisOrigem,
					SiglaUfDestino = a.SiglaUfDestino,
					SiglaUfOrigem = a.SiglaUfOrigem,
					TextoLegalComplementarNf = a.TextoLegalComplementarNf,
					ValorAliquota = a.ValorAliquota,
					VigenciaAte = a.VigenciaAte,
					VigenciaDe = a.VigenciaDe,
					CodCfopInterestadual = a.CodCfopInterestadual,
					CodCfopExterior = a.CodCfopExterior,
					CodItemFiscalRegraLocal = a.CodItemFiscalRegraLocal,
					PontuacaoGeral = a.PontuacaoGeral,
					Inativo = a.Inativo,
					IndicaCompartilhar = a.IndicaCompartilhar,
					IndicaListaNcm = a.IndicaListaNcm,
					LxIncidencia = a.LxIncidencia,
					LxIncidenciaName = a.LxIncidenciaName,
					LxIndicadorPresenca = a.LxIndicadorPresenca,
					IndicaConsumoFinal = a.IndicaConsumoFinal,
					LcfImpostoRegraLocalList = a.LcfImpostoRegraLocalList,
					LcfImpostoRegraAutorizaList = a.LcfImpostoRegraAutorizaList,
					LcfImpostoRegraOperacaoList = a.LcfImpostoRegraOperacaoList,
					TbcGrupoEconomicoList = a.TbcGrupoEconomicoList,
					CodNaturezaReceita = a.CodNaturezaReceita,
					DescNaturezaReceita = a.DescNaturezaReceita,
					IdNaturezaReceita = a.IdNaturezaReceita,
					IndicaOperacaoInterestadual = a.IndicaOperacaoInterestadual,
					ExIdPfjFornecedor = a.ExIdPfjFornecedor,
					CodFornecedor = a.CodFornecedor,
					Fornecedor = a.Fornecedor,
					LxClassificacaoRegraImposto = a.LxClassificacaoRegraImposto,
					LxClassificacaoRegraImpostoName = a.LxClassificacaoRegraImpostoName,
					LxSituacaoRegra = a.LxSituacaoRegra,
					LxSituacaoRegraName = a.LxSituacaoRegraName,
					LxTipoOperacao = a.LxTipoOperacao,
					LxTipoOperacaoName = a.LxTipoOperacaoName,
					ExIdBandeiraRede = a.ExIdBandeiraRede,
					CodBandeiraRede = a.CodBandeiraRede,
					DescBandeiraRede = a.DescBandeiraRede,
					IdCodigoBeneficioFiscal = a.IdCodigoBeneficioFiscal,
					CodBeneficioFiscal = a.CodBeneficioFiscal,
					DescBeneficioFiscal = a.DescBeneficioFiscal,
					DescSistemaIntegracao = a.DescSistemaIntegracao,
					IdImpostoRegraExterno = a.IdImpostoRegraExterno,
					IdCestInicial = a.IdCestInicial,
					CodCestInicial = a.CodCestInicial,
					DescCestInicial = a.DescCestInicial,
					IdCestFinal = a.IdCestFinal,
					CodCestFinal = a.CodCestFinal,
					DescCestFinal = a.DescCestFinal,
					IdClassTrib = a.IdClassTrib,
					CodClassTrib = a.CodClassTrib,
					DescClassTrib = a.DescClassTrib,
					IdClassTribRegular = a.IdClassTribRegular,
					CodClassTribRegular = a.CodClassTribRegular,
					DescClassTribRegular = a.DescClassTribRegular,
					IdCreditoPresumido = a.IdCreditoPresumido,
					CodCreditoPresumido = a.CodCreditoPresumido,
					DescCreditoPresumido = a.DescCreditoPresumido,
					PorcReducaoAliquota = a.PORC_REDUCAO_ALIQUOTA,
					PorcReducaoAliquotaRegular = a.PORC_REDUCAO_ALIQUOTA_REGULAR
				});

			// AsQueryable wraps the in-memory sequence, so any operators the caller adds run in
			// LINQ to Objects over the enriched rules, not in the database. The situation and
			// classification filters and the mapping back to LcfImpostoRegra, including the rename
			// of the PORC_REDUCAO_ALIQUOTA columns, run during that enumeration.
			searchDefinition = result.AsQueryable();
		}
	}
}
