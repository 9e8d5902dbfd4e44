/*
 * Builds a filtered query of VResumoVendas_Loja rows from a serialized list of entity search
 * filters and an optional second filter expression. The single method first runs the query's
 * custom authorization check when the service is not yet marked secure. It then deserializes the
 * filters, folds any "VResumoVendasFiltro" entries into the "VResumoVendas_Loja" search, and works
 * out a per-property pair of flag arrays from the requested property names. Next it turns the
 * adjusted filters into an Entity SQL condition string with a shared list of ObjectParameter
 * values and appends the translated second expression. Condition, parameters and filter list then
 * go to VResumoVendas_Loja.OnSearchingReplacement, whose result is returned. IsSecure is state
 * shared across calls on the service instance: once one call passes authorization, later calls
 * skip the check.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    // A implementação de DomainService.
    // Quaisquer métodos de filtro implementados no DomainService não serão expostos a clientes.

    /// <summary>
    /// A implementação de DomainService.
    /// </summary>
	public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a RIA Services domain operation,
        /// so it is reached from server code, and the body runs the same authorization attribute
        /// itself. A null or empty serializedEntitySearch means no filters, and the empty default
        /// for jEntitySearch means no second expression is added.
        /// </summary>
        [VResumoVendas_LojaQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Verifica se esta é uma operação segura.
            if (!this.IsSecure && this.AuthorizationContext != null && (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_LojaByEntitySearch"))
            {
                // The check runs only when all three hold: the service is not yet secure, an
                // AuthorizationContext exists, and the current operation is absent or has a
                // different name from this method. When AuthorizationContext is null the whole
                // block is skipped and the query is built without calling the attribute.
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                // Não ignoramos o erro de segurança. Quem pode autorizar ou não 
                // efetivamente a negação ou não do erro é a pessoa/metadata que 
                // invocou esta operação.
                if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                
                // The flag is set only after the Allowed test has passed; it makes later calls on
                // this same service instance skip the block above, so setting it before the test
                // would let a denied call mark the service secure for the next one.
                this.IsSecure = true;
            }

			// Pesquisar pelas entidades presentes no entitySearch.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearches = System.String.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() :
			                                                                                        Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			// Only the first entry named "VResumoVendas_Loja" serves as the template; when there
			// is none, the renaming block is skipped and any "VResumoVendasFiltro" entries keep
			// their own name and settings.
			Beltaro.Tools.EntitySearch entitySearch = entitySearches.FirstOrDefault((e) => e.EntityName == "VResumoVendas_Loja");
			// The matching "VResumoVendasFiltro" entries are collected with ToArray before the
			// loop, and each is then changed in place, so the same objects later reach both the
			// condition builder and OnSearchingReplacement.
			if(entitySearch != null)
			{
				// Verificar se existe alguma entidade cuja entidade trabalha com .esVoidFilter apenas de repassagem
				// mas que trabalha como se fosse a própria entidade.
						foreach(Beltaro.Tools.EntitySearch _entitySearch in entitySearches.Where((e) => e.EntityName == "VResumoVendasFiltro").ToArray())
			{
				// Each filter entry takes the main entry's name, sub-query info, EDM entity and
				// parent names and base entity names, so the condition builder treats its filters
				// as filters on VResumoVendas_Loja. For example, a list with one
				// "VResumoVendas_Loja" entry and two "VResumoVendasFiltro" entries ends up with
				// three entries all named "VResumoVendas_Loja", each keeping its own filter
				// values.
				_entitySearch.EntityName = entitySearch.EntityName;
				_entitySearch.SubQueryInfo = entitySearch.SubQueryInfo;
				_entitySearch.EdmEntityName = entitySearch.EdmEntityName;
				_entitySearch.EdmParentEntityName = entitySearch.EdmParentEntityName;
				_entitySearch.BaseEntityNames = entitySearch.BaseEntityNames;
			}

				    
			}

			// Atribuindo query para a devida entity a partir dos campos do entitySearch.
			string[] validProperties = Beltaro.Tools.EntitySearch.GetValidProperties(entitySearches);
			// An empty result from GetValidProperties selects the full default name list below; a
			// non-empty one is kept but trimmed of the key names.
			if(validProperties.Length == 0)
			{
				// Default list of 43 names used when the searches report none; it contains none of
				// the 14 key names stripped in the other branch.
				validProperties = new string[]{"CodLoja",
                                               "CustoMercadoriaVendida",
                                               "DescLoja",
                                               "DiasVendas",
                                               "IdLoja",
                                               "Markup",
                                               "OutrosValores",
                                               "Participacao",
                                               "PecaAtendimentoTotal",
                                               "PecasPorAtendimento",
                                               "PrecoMedio",
                                               "PrecoMedioTotal",
                                               "QtdeCupomDevolucao",
                                               "QtdeCupomVenda",
                                               "QtdeItemCartaoPresente",
                                               "QtdeItemDevolucao",
                                               "QtdeItemDevolucaoVolume",
                                               "QtdeItemValeOmni",
                                               "QtdeItemVenda",
                                               "QtdeItemVendaMenosDevolucao",
                                               "QtdeItemVendaVolume",
                                               "QtdeItemVendaVolumeMenosDevolucaoVolume",
                                               "QtdeItensTotal",
                                               "QtdeShowrooming",
                                               "QtdeTicketMedioTotal",
                                               "QtdeTickets",
                                               "QtdeUpSell",
                                               "TicketMedio",
                                               "ValorBrutoShowrooming",
                                               "ValorBrutoTotal",
                                               "ValorBrutoVenda",
                                               "ValorCartaoPresente",
                                               "ValorDescontoItem",
                                               "ValorDescontoSubtotalRateio",
                                               "ValorDescShowrooming",
                                               "ValorDevolucao",
                                               "ValorFrete",
                                               "ValorLiquidoTotal",
                                               "ValorLiquidoVenda",
                                               "ValorLiquidoVendaMenosDevolucao",
                                               "ValorShowrooming",
                                               "ValorValeOmni",
                                               "CmvDevolucao"};
			}
			else
			{
				// Remover os campos de chave das consultas de quantidade.
				System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
				// The 14 names removed from a caller-supplied list; because the default list above
				// lacks them too, validProperties never holds any of these names once either
				// branch has run.
				string[] keys = new string[]{"CodOperador",
                                             "CodSku",
                                             "CodVendedor",
                                             "DataAtendimento",
                                             "DescCanalVenda",
                                             "DescSku",
                                             "IdBandeiraRede",
                                             "IdCatalogo",
                                             "IdLjvCanalVenda",
                                             "IdOperador",
                                             "IdSku",
                                             "IdVendedor",
                                             "NomeOperador",
                                             "NomeVendedor"};
				// Keeps the remaining names in their order, duplicates included; {"IdLoja",
				// "CodSku", "Markup"} becomes {"IdLoja", "Markup"}. If every reported name is a
				// key, for example {"IdSku"}, the result is empty, and every flag pair below then
				// takes its empty-list setting.
				foreach(string item in validProperties)
				{
					// Enumerable.Contains on a string array uses the default string comparison, so
					// matching is case-sensitive: "codsku" would not be removed.
					if(!keys.Contains(item))
						items.Add(item);
				}

				// Replacing validProperties here means every later Contains test sees the trimmed
				// list, not the one from GetValidProperties.
				validProperties = items.ToArray();
			}

			// Each property gets two locals that always point at opposite shared arrays: when
			// validProperties is non-empty and lacks the name, _cond refers to _trueMetaCondition
			// and _metaCond to _falseMetaCondition; in every other case the two are swapped. With
			// validProperties {"IdLoja", "Markup"}, IdLoja_cond is _falseMetaCondition and
			// IdLoja_metaCond is _trueMetaCondition, while ValorFrete_cond is _trueMetaCondition.
			// With the default list, all 43 listed names get _metaCond = _trueMetaCondition. The
			// locals hold references to those two fields, not new arrays.
			bool[] CodLoja_cond = validProperties.Length != 0 && !validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] CodLoja_metaCond = validProperties.Length != 0 && !validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			// CodOperador and the other 13 key names were removed earlier, so their _cond is
			// _trueMetaCondition whenever validProperties is non-empty; only an empty list, as
			// when every reported name was a key, gives them _metaCond = _trueMetaCondition.
			bool[] CodOperador_cond = validProperties.Length != 0 && !validProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] CodOperador_metaCond = validProperties.Length != 0 && !validProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] CodSku_cond = validProperties.Length != 0 && !validProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] CodSku_metaCond = validProperties.Length != 0 && !validProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] CodVendedor_cond = validProperties.Length != 0 && !validProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
			bool[] CodVendedor_metaCond = validProperties.Length != 0 && !validProperties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
			bool[] CustoMercadoriaVendida_cond = validProperties.Length != 0 && !validProperties.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
			bool[] CustoMercadoriaVendida_metaCond = validProperties.Length != 0 && !validProperties.Contains("CustoMercadoriaVendida") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DataAtendimento_cond = validProperties.Length != 0 && !validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			bool[] DataAtendimento_metaCond = validProperties.Length != 0 && !validProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DescCanalVenda_cond = validProperties.Length != 0 && !validProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] DescCanalVenda_metaCond = validProperties.Length != 0 && !validProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DescLoja_cond = validProperties.Length != 0 && !validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] DescLoja_metaCond = validProperties.Length != 0 && !validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DescSku_cond = validProperties.Length != 0 && !validProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] DescSku_metaCond = validProperties.Length != 0 && !validProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DiasVendas_cond = validProperties.Length != 0 && !validProperties.Contains("DiasVendas") ? _trueMetaCondition : _falseMetaCondition;
			bool[] DiasVendas_metaCond = validProperties.Length != 0 && !validProperties.Contains("DiasVendas") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdBandeiraRede_cond = validProperties.Length != 0 && !validProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			bool[] IdBandeiraRede_metaCond = validProperties.Length != 0 && !validProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdCatalogo_cond = validProperties.Length != 0 && !validProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
			bool[] IdCatalogo_metaCond = validProperties.Length != 0 && !validProperties.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdLjvCanalVenda_cond = validProperties.Length != 0 && !validProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] IdLjvCanalVenda_metaCond = validProperties.Length != 0 && !validProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdLoja_cond = validProperties.Length != 0 && !validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] IdLoja_metaCond = validProperties.Length != 0 && !validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdOperador_cond = validProperties.Length != 0 && !validProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] IdOperador_metaCond = validProperties.Length != 0 && !validProperties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdSku_cond = validProperties.Length != 0 && !validProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] IdSku_metaCond = validProperties.Length != 0 && !validProperties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdVendedor_cond = validProperties.Length != 0 && !validProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
			bool[] IdVendedor_metaCond = validProperties.Length != 0 && !validProperties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
			bool[] Markup_cond = validProperties.Length != 0 && !validProperties.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
			bool[] Markup_metaCond = validProperties.Length != 0 && !validProperties.Contains("Markup") ? _falseMetaCondition : _trueMetaCondition;
			bool[] NomeOperador_cond = validProperties.Length != 0 && !validProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NomeOperador_metaCond = validProperties.Length != 0 && !validProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] NomeVendedor_cond = validProperties.Length != 0 && !validProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NomeVendedor_metaCond = validProperties.Length != 0 && !validProperties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
			bool[] OutrosValores_cond = validProperties.Length != 0 && !validProperties.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
			bool[] OutrosValores_metaCond = validProperties.Length != 0 && !validProperties.Contains("OutrosValores") ? _falseMetaCondition : _trueMetaCondition;
			bool[] Participacao_cond = validProperties.Length != 0 && !validProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] Participacao_metaCond = validProperties.Length != 0 && !validProperties.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] PecaAtendimentoTotal_cond = validProperties.Length != 0 && !validProperties.Contains("PecaAtendimentoTotal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] PecaAtendimentoTotal_metaCond = validProperties.Length != 0 && !validProperties.Contains("PecaAtendimentoTotal") ? _falseMetaCondition : _trueMetaCondition;
			bool[] PecasPorAtendimento_cond = validProperties.Length != 0 && !validProperties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			bool[] PecasPorAtendimento_metaCond = validProperties.Length != 0 && !validProperties.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			bool[] PrecoMedio_cond = validProperties.Length != 0 && !validProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
			bool[] PrecoMedio_metaCond = validProperties.Length != 0 && !validProperties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
			bool[] PrecoMedioTotal_cond = validProperties.Length != 0 && !validProperties.Contains("PrecoMedioTotal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] PrecoMedioTotal_metaCond = validProperties.Length != 0 && !validProperties.Contains("PrecoMedioTotal") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeCupomDevolucao_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeCupomDevolucao_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeCupomDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeCupomVenda_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeCupomVenda_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeCupomVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemCartaoPresente_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemCartaoPresente_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemDevolucao_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemDevolucao_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemDevolucaoVolume_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemDevolucaoVolume_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemValeOmni_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemValeOmni_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemValeOmni") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemVenda_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemVenda_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemVendaMenosDevolucao_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemVendaMenosDevolucao_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemVendaVolume_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemVendaVolume_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItemVendaVolumeMenosDevolucaoVolume_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItemVendaVolumeMenosDevolucaoVolume_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItensTotal_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeItensTotal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeItensTotal_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeItensTotal") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeShowrooming_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeShowrooming_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeShowrooming") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeTicketMedioTotal_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeTicketMedioTotal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeTicketMedioTotal_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeTicketMedioTotal") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeTickets_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeTickets") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeTickets_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeTickets") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeUpSell_cond = validProperties.Length != 0 && !validProperties.Contains("QtdeUpSell") ? _trueMetaCondition : _falseMetaCondition;
			bool[] QtdeUpSell_metaCond = validProperties.Length != 0 && !validProperties.Contains("QtdeUpSell") ? _falseMetaCondition : _trueMetaCondition;
			bool[] TicketMedio_cond = validProperties.Length != 0 && !validProperties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
			bool[] TicketMedio_metaCond = validProperties.Length != 0 && !validProperties.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorBrutoShowrooming_cond = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorBrutoShowrooming_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoShowrooming") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorBrutoTotal_cond = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoTotal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorBrutoTotal_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoTotal") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorBrutoVenda_cond = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorBrutoVenda_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorCartaoPresente_cond = validProperties.Length != 0 && !validProperties.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorCartaoPresente_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorDescontoItem_cond = validProperties.Length != 0 && !validProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorDescontoItem_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorDescontoSubtotalRateio_cond = validProperties.Length != 0 && !validProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorDescontoSubtotalRateio_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorDescShowrooming_cond = validProperties.Length != 0 && !validProperties.Contains("ValorDescShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorDescShowrooming_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorDescShowrooming") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorDevolucao_cond = validProperties.Length != 0 && !validProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorDevolucao_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorFrete_cond = validProperties.Length != 0 && !validProperties.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorFrete_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorFrete") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorLiquidoTotal_cond = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoTotal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorLiquidoTotal_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoTotal") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorLiquidoVenda_cond = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorLiquidoVenda_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorLiquidoVendaMenosDevolucao_cond = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorLiquidoVendaMenosDevolucao_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorShowrooming_cond = validProperties.Length != 0 && !validProperties.Contains("ValorShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorShowrooming_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorShowrooming") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorValeOmni_cond = validProperties.Length != 0 && !validProperties.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			bool[] ValorValeOmni_metaCond = validProperties.Length != 0 && !validProperties.Contains("ValorValeOmni") ? _falseMetaCondition : _trueMetaCondition;
			// Same rule for the last default name: a caller list naming only "CmvDevolucao" gives
			// CmvDevolucao_metaCond = _trueMetaCondition and gives every other property's _cond =
			// _trueMetaCondition.
			bool[] CmvDevolucao_cond = validProperties.Length != 0 && !validProperties.Contains("CmvDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] CmvDevolucao_metaCond = validProperties.Length != 0 && !validProperties.Contains("CmvDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			// condition starts empty and is filled through the ref argument below; parameters
			// gathers the ObjectParameter values of both the filter builder and the
			// second-expression translator, so both parts of the final string draw on one list.
			string condition = string.Empty;
			System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// The excluded-filter adjustment runs before ReplaceFieldToFilterDataKey, so the
			// condition builder works from the adjusted searches, and the same entitySearches list
			// is later passed to OnSearchingReplacement.
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
			// The list returned here feeds only the Entity SQL builder; OnSearchingReplacement at
			// the end receives entitySearches, not this list.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> _entitySearches5 = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_Loja), true);
			// "it" is the name Entity SQL uses for the current row in ObjectQuery builder methods,
			// so the condition text must refer to properties through that alias; the empty string
			// and 0 are passed as they stand.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(_entitySearches5, ref condition, parameters, "", "it", 0);
			if(!String.IsNullOrEmpty(jEntitySearch))
			{
				// The second expression is translated against the model from GetEDM and adds its
				// own entries to the shared parameters. It is joined with " And " only when both
				// sides are non-empty: condition A with expression B gives "A And B", an empty A
				// gives just "B", and an empty translation leaves A unchanged.
				string jExpressionCondition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if(!String.IsNullOrEmpty(jExpressionCondition))
					condition = condition + (String.IsNullOrEmpty(condition) ? "" : " And ") + jExpressionCondition;
			}
			// Without filters or an expression the condition would be empty; "true" keeps it a
			// valid predicate that matches every row.
			if(String.IsNullOrEmpty(condition))
				condition = "true";

            // OnSearchingReplacement gets the context, the finished condition, the shared
            // parameters and the renamed, adjusted search list; the identity Select leaves each
            // row as it is and returns the result as IQueryable<VResumoVendas_Loja>.
            return VResumoVendas_Loja.OnSearchingReplacement(this.DbContext, condition, parameters, entitySearches).Select((entity) => entity);
        }
	}
}
