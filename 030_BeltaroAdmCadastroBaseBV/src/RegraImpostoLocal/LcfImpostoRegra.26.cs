/*
 * Validates a local tax rule's auxiliary operations, builds the scored local-rule record from the
 * rule's own fields, and supplies lookup hooks that shape the queries behind the CFOP, article,
 * SKU and supplier pickers. The two instance methods read state of the partial LcfImpostoRegra,
 * while the static hooks receive a query by ref and either narrow or replace it. The article, SKU
 * and supplier hooks share one path: the EntitySearch becomes a text predicate over the alias it
 * plus parameters, it falls back to true when no expression was given, and it runs against a fresh
 * BeltaroOperacional set projected into the lookup type.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
	using System;
	using System.Collections.Generic;
    using System.ComponentModel.Composition;
	using System.Data.Entity.Core.Objects;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Linq;
	using Beltaro.Operacional.BM;
	using Beltaro.Administrativo.BM;
	using Newtonsoft.Json;


	public partial class LcfImpostoRegra {
	    
        /// <summary>
        /// Returns normally when the list passes and throws DomainException at the first broken
        /// rule. With both operacao and finalidade positive, no auxiliary may repeat the rule's own
        /// operation and purpose pair. Otherwise, no auxiliary on the rule's operation may lack a
        /// purpose. In both branches, each operation and purpose pair may appear at most once.
        /// </summary>
        public void ValidaOperacaoAuxiliar(short operacao, short finalidade, List<LcfImpostoRegraOperacao> operacoesAuxiliares)
		{
            if (operacao > 0 && finalidade > 0) {

                // Example: a rule with operacao 5 and finalidade 2 rejects an entry (5, 2) but
                // accepts (5, 3).
                if (operacoesAuxiliares.Where(x => x.IdFinalidade == finalidade && x.IdOperacao == operacao).Any())
                {
                    var operacoesAuxiliaresRepetida = operacoesAuxiliares.Where(x => x.IdFinalidade == finalidade && x.IdOperacao == operacao).FirstOrDefault();
                    throw new System.ServiceModel.DomainServices.Server.DomainException("A Finalidade não pode ser igual a Finalidade da Regra de Imposto Local na Operação Auxiliar: " + operacoesAuxiliaresRepetida.DescOperacao + ".");
                }
                else
                {
                    foreach (var operacaoAuxiliar in operacoesAuxiliares)
                    {


                        // Each entry is counted against the whole list, itself included, so a
                        // unique pair counts 1. The error names the first entry of the first
                        // repeated pair in list order. The cost grows with the square of the list
                        // size.
                        if (operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).Count() > 1)
                        {
                            var operacoesAuxiliaresRepetida = operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).FirstOrDefault();
                            throw new System.ServiceModel.DomainServices.Server.DomainException("A Operação Auxiliar: " + operacoesAuxiliaresRepetida.DescOperacao + ", e Finalidade: " + operacoesAuxiliaresRepetida.DescFinalidade + ", está duplicada é necessário alterá-la.");
                        }
                    }
                }
            }
            else
            {
                // Reached when operacao or finalidade is zero or negative. Only entries on the
                // rule's own operation with a null purpose are caught here.
                if (operacoesAuxiliares.Where(x => x.IdFinalidade == null && x.IdOperacao == operacao).Any())
                {
                    var operacoesAuxiliaresRepetida = operacoesAuxiliares.Where(x => x.IdFinalidade == null && x.IdOperacao == operacao).FirstOrDefault();
                    throw new System.ServiceModel.DomainServices.Server.DomainException("A Finalidade precisa ser preenchida corretamente na Operação Auxiliar: " + operacoesAuxiliaresRepetida.DescOperacao + ".");
                }
                else
                {
                    foreach (var operacaoAuxiliar in operacoesAuxiliares)
                    {


                        // In LINQ to objects, null purposes compare equal. Two purposeless entries
                        // on the same operation therefore count as a duplicate.
                        if (operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).Count() > 1)
                        {
                            var operacoesAuxiliaresRepetida = operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).FirstOrDefault();
                            throw new System.ServiceModel.DomainServices.Server.DomainException("A Operação Auxiliar: " + operacoesAuxiliaresRepetida.DescOperacao + ", e Finalidade: " + operacoesAuxiliaresRepetida.DescFinalidade + ", está duplicada é necessário alterá-la.");
                        }

                    }
                }
                
            }
        }

        /// <summary>
        /// Returns a new LcfImpostoRegraLocal linked back to this rule. PontuacaoComplementar sums
        /// a weight for each filled criterion: filial 50, pfj 50, local item fiscal 51, interstate
        /// 19, productive item fiscal 51, bandeira 40. The score ranges from 0 to 261; a filial, a
        /// local item fiscal and an interstate flag give 50 + 51 + 19 = 120.
        /// </summary>
        public LcfImpostoRegraLocal PreencheLcfImpostoRegraLocal()
        {
            var pontuacaoComplementar = 0;

            if (!IdFilialPfj.IsNullOrEmpty())
                pontuacaoComplementar = pontuacaoComplementar + 50;

            if (!IdPfj.IsNullOrEmpty())
                pontuacaoComplementar = pontuacaoComplementar + 50;

            if (!IdItemFiscalRegraLocal.IsNullOrEmpty())
                pontuacaoComplementar = pontuacaoComplementar + 51;

            // A null or false flag adds nothing.
            if (IndicaOperacaoInterestadual == true)
                pontuacaoComplementar = pontuacaoComplementar + 19;

            if (!ExIdItemFiscalProdutivo.IsNullOrEmpty())
                pontuacaoComplementar = pontuacaoComplementar + 51;

            if (!ExIdBandeiraRede.IsNullOrEmpty())
                pontuacaoComplementar = pontuacaoComplementar + 40;


            // Empty values of the filial, pfj and item fiscal ids are stored as null, while
            // ExIdPfjFornecedor and ExIdBandeiraRede are copied as they are.
            LcfImpostoRegraLocal impostoRegraLocal = new LcfImpostoRegraLocal
            {
                ExIdItemFiscal = !ExIdItemFiscalProdutivo.IsNullOrEmpty() ? ExIdItemFiscalProdutivo : null,
                IdImpostoRegra = this.IdImpostoRegra,
                PontuacaoComplementar = pontuacaoComplementar,
                IdItemFiscalRegraLocal = !IdItemFiscalRegraLocal.IsNullOrEmpty() ? IdItemFiscalRegraLocal : null,
                IdFilialPfj = !IdFilialPfj.IsNullOrEmpty() ? IdFilialPfj : null,
                IdPfj = !IdPfj.IsNullOrEmpty() ? IdPfj : null,
                LcfImpostoRegra = this,
                ExIdPfjFornecedor = ExIdPfjFornecedor,
                ExIdBandeiraRede = ExIdBandeiraRede
            };

            return impostoRegraLocal;
        }

		/// <summary>
		/// Narrows the incoming query instead of replacing it, keeping only CFOP codes whose
		/// NivelCfop is 3.
		/// </summary>
		public static void OnLookUpingLookUpLcfCodigoFiscalOperacao(ref IQueryable<LookUpLcfCodigoFiscalOperacao> searchDefinition, string propertyName, EntitySearch entitySearch) {
		    searchDefinition = searchDefinition.Where(e => e.NivelCfop == 3);
		}

        public static void OnSavingContextChanges(RegraImpostoLocalDomainService context, System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
            
        }

		public static void OnLookingUpLookUpPrdArtigo(ref IQueryable<LookUpPrdArtigo> searchDefinition, string propertyName, EntitySearch entitySearch) {
            // A context is created per call and is not disposed here, because the returned query
            // is deferred and runs against it when the caller enumerates.
            var _operacional = new BeltaroOperacional();

            string wherePredicates = String.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            
            // Only a search with expressions produces predicate text and parameters; parameter
            // values stay in whereParameters, not in the text.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                List<EntitySearch> filterListResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpPrdArtigo));
                DbContextExtensions.GetEntityQueryExpression(filterListResult, ref wherePredicates, whereParameters, "", "it", 0);
            }

            // With no expressions the predicate true matches every article.
            if (wherePredicates.IsNullOrEmpty())
                wherePredicates = "true";

            // Plain text replacement over the whole predicate, so every occurrence of
            // AGRUPADOR_REGRA becomes ARTIGO before the query runs.
            wherePredicates = wherePredicates.Replace("AGRUPADOR_REGRA", "ARTIGO");

            // Discards the incoming searchDefinition and substitutes a projection of PRD_ARTIGO
            // filtered by the built predicate.
            searchDefinition = _operacional.PRD_ARTIGO.Where(wherePredicates, whereParameters.ToArray()).Select(a => new LookUpPrdArtigo
            {
                ExCodArtigo = a.COD_ARTIGO,
                ExIdArtigo = a.ID_ARTIGO,
                DescArtigo = a.DESC_ARTIGO
            });
		}
		
		/// <summary>
		/// Same path as the article lookup, but over PRD_SKU_PRODUTO, with CLASSIF_FISCAL rewritten
		/// to SKU in the predicate text.
		/// </summary>
		public static void OnLookingUpLookUpPrdSkuProduto(ref IQueryable<LookUpPrdSkuProduto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            var _operacional = new BeltaroOperacional();

            string wherePredicates = String.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                List<EntitySearch> filterListResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpPrdSkuProduto));
                DbContextExtensions.GetEntityQueryExpression(filterListResult, ref wherePredicates, whereParameters, "", "it", 0);
            }

            if (wherePredicates.IsNullOrEmpty())
                wherePredicates = "true";

            wherePredicates = wherePredicates.Replace("CLASSIF_FISCAL", "SKU");

            searchDefinition = _operacional.PRD_SKU_PRODUTO.Where(wherePredicates, whereParameters.ToArray()).Select(a => new LookUpPrdSkuProduto
            {
                ExCodSku = a.COD_SKU,
                ExIdSku = a.ID_SKU,
                DescSku = a.DESC_SKU
            });
		}
		
		/// <summary>
		/// Same path again over TBC_FORNECEDOR, here with no renaming of the predicate text.
		/// </summary>
		public static void OnLookingUpLookUpTbcFornecedor(ref IQueryable<LookUpTbcFornecedor> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            var _operacional = new BeltaroOperacional();

            string wherePredicates = String.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                List<EntitySearch> filterListResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTbcFornecedor));
                DbContextExtensions.GetEntityQueryExpression(filterListResult, ref wherePredicates, whereParameters, "", "it", 0);
            }

            if (wherePredicates.IsNullOrEmpty())
                wherePredicates = "true";

            searchDefinition = _operacional.TBC_FORNECEDOR.Where(wherePredicates, whereParameters.ToArray()).Select(a => new LookUpTbcFornecedor
            {
                IdFornecedor = a.ID_FORNECEDOR,
                CodFornecedor = a.CODIGO_FORNECEDOR,
                Fornecedor = a.NOME_FORNECEDOR
            });
		}
		
	}
}
