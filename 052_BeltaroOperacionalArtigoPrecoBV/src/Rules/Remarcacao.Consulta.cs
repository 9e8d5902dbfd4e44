using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Domains;

namespace Beltaro.Operacional.ArtigoPreco.BV.Rules
{
    public partial class Remarcacao
    {
        /// <summary>The price changes as the CadastroRemarcacaoPrecoeGestao screen reads them (no child rows), trusted call.</summary>
        private IQueryable<PrdRemarcacao> ConsultarRemarcacao()
        {
            var service = new CadastroRemarcacaoPrecoeGestaoDomainService();
            service.IsSecure = true;
            return service.GetPrdRemarcacaoNoAssociations();
        }
    }

    public partial class RemarcacaoKit
    {
        /// <summary>
        /// The kit price changes in force that the given price change reaches: other active, processed changes of the
        /// same price table, inside their validity now, whose items include a kit article (LX_INDICADOR_MERCADORIA "K")
        /// made (PRD_SKU_EMBALAGEM) of a SKU this change reprices.
        /// </summary>
        public List<PRD_REMARCACAO> ConsultarKitsVigentes(PRD_REMARCACAO remarcacao)
        {
            var context = new BeltaroOperacional();
            DateTime agora = DateTime.Now;
            byte processado = Convert.ToByte(LX_STATUS_PROCESSO.Processado.Value);
            List<int> skus = context.PRD_SKU_REMARCACAO.Where(s => s.ID_REMARCACAO == remarcacao.ID_REMARCACAO && s.ID_SKU != null).Select(s => s.ID_SKU.Value).Distinct().ToList();
            if (skus.Count == 0) return new List<PRD_REMARCACAO>();
            List<int> kitSkus = context.PRD_SKU_EMBALAGEM.Where(e => skus.Contains(e.ID_SKU_UNIDADE_MENOR)).Select(e => e.ID_SKU).Distinct().ToList();
            if (kitSkus.Count == 0) return new List<PRD_REMARCACAO>();
            return context.PRD_REMARCACAO.Where(r => r.ID_REMARCACAO != remarcacao.ID_REMARCACAO && r.ID_TAB_PRECO == remarcacao.ID_TAB_PRECO
                    && !r.INATIVO && r.LX_STATUS_PROCESSO == processado
                    && r.DATA_INI_VIGENCIA <= agora && (r.DATA_FIM_VIGENCIA == null || r.DATA_FIM_VIGENCIA >= agora)
                    && r.PRD_SKU_REMARCACAO_LISTA.Any(i => i.ID_SKU != null && kitSkus.Contains(i.ID_SKU.Value) && i.PRD_ARTIGO.LX_INDICADOR_MERCADORIA == "K"))
                .OrderByDescending(r => r.DATA_INI_VIGENCIA).ToList();
        }
    }
}
