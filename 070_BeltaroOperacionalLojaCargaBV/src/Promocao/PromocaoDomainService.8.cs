/*
 * Builds a list of "Entity|Member" strings naming the entity columns that the model reports as
 * having filtering disabled, plus a few fixed entries that are always present. The one method asks
 * GetEDM() for a disabled-column array for each table in turn. It tests each known "TABLE.COLUMN"
 * name against that array, and for every hit it appends two keys with the same entity prefix: one
 * with the property name and one with the table-qualified column path. Tables and columns are
 * visited in a fixed order, so the output order is stable for a given model. The list is local and
 * rebuilt on every call, and no fields are read or written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.Administrativo.BM;
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPromocaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PromocaoDomainService : DomainService , IDataServiceContext
    {

        /// <summary>
        /// Returns a new list each call, and it is never null. Its minimum content is the four
        /// fixed pairs (8 strings), reached when every disabled array is empty. Trace: if the
        /// PRM_PROMOCAO array is ["PRM_PROMOCAO.LX_STATUS"] and all other arrays are empty, the
        /// result starts with PrmPromocao|LxStatus and PrmPromocao|PRM_PROMOCAO.LX_STATUS. It then
        /// holds the DocMultimidiaPromocao Url pair, the PrmPromocaoArtigoBrinde IdAtributo01 pair,
        /// the PrmPromocaoFiltroProduto IdAtributo01 pair and the PrmPromocaoView Url pair, for 10
        /// strings in all.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A fresh local list per call means a caller that changes the returned list does not
            // affect the result of later calls.
            List<string> lstExcludedFilters = new List<string>();
            // One variable is reused for every table. Each reassignment below replaces the
            // previous table's array, so each group of checks reads only the array fetched just
            // above it.
            string[] edmExcludedFilters = null;
            // Precondition: GetFilteringDisabledList must return an array, possibly empty. Length
            // is read with no null test, so a null result would throw NullReferenceException here
            // and no list would be returned.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO");

            // This guard only skips the Contains tests. An empty array matches none of them
            // anyway, so the result is the same with or without the guard.
            if (edmExcludedFilters.Length > 0)
            {
                // Contains on a string[] is LINQ Enumerable.Contains with the default string
                // comparer: an exact, case-sensitive, ordinal match on the whole "TABLE.COLUMN"
                // text. "prm_promocao.data_ativar" or a name with extra spaces would match
                // nothing, and no entry would be added.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.DATA_ATIVAR"))
                {
                    // Each matched column yields two entries in this order: the property-name key,
                    // then the table-qualified key. Both use the entity prefix PrmPromocao, not
                    // the table name PRM_PROMOCAO.
                    lstExcludedFilters.Add("PrmPromocao|DataAtivar");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DATA_ATIVAR");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.DATA_CADASTRAMENTO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|DataCadastramento");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DATA_CADASTRAMENTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.DATA_DESATIVAR"))
                {
                    lstExcludedFilters.Add("PrmPromocao|DataDesativar");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DATA_DESATIVAR");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.DESC_PROMOCAO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|DescPromocao");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DESC_PROMOCAO");
                }
                // The identifier column is handled like any other column. Nothing here forces key
                // columns into or out of the list.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.ID_PROMOCAO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|IdPromocao");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.ID_PROMOCAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.INDICA_COMPULSORIA"))
                {
                    lstExcludedFilters.Add("PrmPromocao|IndicaCompulsoria");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_COMPULSORIA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.INDICA_EXCLUSIVA"))
                {
                    lstExcludedFilters.Add("PrmPromocao|IndicaExclusiva");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_EXCLUSIVA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.INDICA_INATIVO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|IndicaInativo");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_INATIVO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.INDICA_MENOR_VALOR"))
                {
                    lstExcludedFilters.Add("PrmPromocao|IndicaMenorValor");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_MENOR_VALOR");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.INDICA_OCULTAR_PDV"))
                {
                    lstExcludedFilters.Add("PrmPromocao|IndicaOcultarPdv");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_OCULTAR_PDV");
                }
                // The property name is the PascalCase form of the column, here
                // INDICA_PROMOCAO_POR_CLIENTE to IndicaPromocaoPorCliente. The mapping is
                // hard-coded per column, so a column the model reports but that has no check here
                // adds nothing.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE"))
                {
                    lstExcludedFilters.Add("PrmPromocao|IndicaPromocaoPorCliente");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA"))
                {
                    lstExcludedFilters.Add("PrmPromocao|LxFiltroTipoLoja");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|LxFiltroTipoOperacao");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|LxFiltroTipoPgto");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|LxPrioridadePromocao");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.LX_STATUS"))
                {
                    lstExcludedFilters.Add("PrmPromocao|LxStatus");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_STATUS");
                }
                // This is the last PRM_PROMOCAO check. Names in the array that match none of these
                // checks are ignored with no error.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO"))
                {
                    lstExcludedFilters.Add("PrmPromocao|QtdeLimiteAtendimento");
                    lstExcludedFilters.Add("PrmPromocao|PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO");
                }
            }
            // This fixed pair is added whatever the model says, before the DOC_MULTIMIDIA_TABELA
            // array is fetched. Its path runs from DOC_MULTIMIDIA_TABELA through DOC_MULTIMIDIA to
            // URL, and no check below tests that path.
            lstExcludedFilters.Add("DocMultimidiaPromocao|Url");
            lstExcludedFilters.Add("DocMultimidiaPromocao|DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL");
            // Entries for DOC_MULTIMIDIA_TABELA take the prefix DocMultimidiaPromocao, so the
            // entity prefix does not follow the table name. A new column added for this table must
            // use the same prefix as the lines below.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("DOC_MULTIMIDIA_TABELA");

            if (edmExcludedFilters.Length > 0)
            {
                // Only ID_CHAVE, UID_CHAVE and UID_TABELA are tested for this table. Any other
                // DOC_MULTIMIDIA_TABELA name in the array adds nothing.
                if (edmExcludedFilters.Contains("DOC_MULTIMIDIA_TABELA.ID_CHAVE"))
                {
                    lstExcludedFilters.Add("DocMultimidiaPromocao|IdChave");
                    lstExcludedFilters.Add("DocMultimidiaPromocao|DOC_MULTIMIDIA_TABELA.ID_CHAVE");
                }
                if (edmExcludedFilters.Contains("DOC_MULTIMIDIA_TABELA.UID_CHAVE"))
                {
                    lstExcludedFilters.Add("DocMultimidiaPromocao|UidChave");
                    lstExcludedFilters.Add("DocMultimidiaPromocao|DOC_MULTIMIDIA_TABELA.UID_CHAVE");
                }
                if (edmExcludedFilters.Contains("DOC_MULTIMIDIA_TABELA.UID_TABELA"))
                {
                    lstExcludedFilters.Add("DocMultimidiaPromocao|UidTabela");
                    lstExcludedFilters.Add("DocMultimidiaPromocao|DOC_MULTIMIDIA_TABELA.UID_TABELA");
                }
            }
            // This is another unconditional pair, added before the table's array is fetched. Its
            // path goes through PRM_PROMOCAO_ARTIGO_BRINDE_01 to ID_ATRIBUTO, so it appears in the
            // result even when every disabled array is empty.
            lstExcludedFilters.Add("PrmPromocaoArtigoBrinde|IdAtributo01");
            lstExcludedFilters.Add("PrmPromocaoArtigoBrinde|PRM_PROMOCAO_ARTIGO_BRINDE.PRM_PROMOCAO_ARTIGO_BRINDE_01.ID_ATRIBUTO");
            // The conditional entries for this table share the PrmPromocaoArtigoBrinde prefix with
            // the fixed IdAtributo01 pair above. The two groups differ only by their member part.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_ARTIGO_BRINDE");

            if (edmExcludedFilters.Length > 0)
            {
                // When this column matches, it adds PrmPromocaoArtigoBrinde|IdPromocaoArtigoBrinde
                // followed by the PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE key.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE"))
                {
                    lstExcludedFilters.Add("PrmPromocaoArtigoBrinde|IdPromocaoArtigoBrinde");
                    lstExcludedFilters.Add("PrmPromocaoArtigoBrinde|PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE");
                }
                // QTDE_PECAS is also tested for PRM_PROMOCAO_BRINDE_TERCEIRO and
                // PRM_PROMOCAO_FILTRO_PRODUTO. The entity prefix keeps the three property keys
                // distinct, for example PrmPromocaoArtigoBrinde|QtdePecas against
                // PrmPromocaoBrindeTerceiro|QtdePecas.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS"))
                {
                    lstExcludedFilters.Add("PrmPromocaoArtigoBrinde|QtdePecas");
                    lstExcludedFilters.Add("PrmPromocaoArtigoBrinde|PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS");
                }
            }
            // This table has no fixed entries, so it contributes only the pairs of columns
            // actually found in its array.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_BRINDE_TERCEIRO");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|CodBrindeParceiro");
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|DescBrindeParceiro");
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|IdPromocaoBrindeTerceiro");
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO");
                }
                // This check matches only the PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS text. The
                // same column name under another table in this array would not match.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS"))
                {
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|QtdePecas");
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS");
                }
                // VALOR_CUSTO_OFERTA is the last column tested for this table. It maps to
                // ValorCustoOferta under the PrmPromocaoBrindeTerceiro prefix.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|ValorCustoOferta");
                    lstExcludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA");
                }
            }
            // Several column names here, such as FATOR_PONTUACAO_COMISSAO, QTDE_MINIMA and
            // VALOR_DESCONTO, are also tested for PRM_PROMOCAO_TIPO_OFERTA. Each table's array is
            // checked only against its own qualified names, so disabling one leaves the other
            // untouched.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_ESCALA_VALORES");

            if (edmExcludedFilters.Length > 0)
            {
                // The property-name key uses PrmPromocaoEscalaValores as its prefix, giving
                // PrmPromocaoEscalaValores|FatorPontuacaoComissao.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|FatorPontuacaoComissao");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|IdPromocaoEscala");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PorcentagemDesconto");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|QtdeBrindeCupom");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM");
                }
                // QTDE_MINIMA and VALOR_MINIMO are tested separately. Disabling one adds only its
                // own pair.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|QtdeMinima");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|ValorDesconto");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|ValorMinimo");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|ValorPontuacaoComissao");
                    lstExcludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO");
                }
            }
            // The checks for this table cover only ID_OPERACAO_VENDA and ID_PROMOCAO.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|IdOperacaoVenda");
                    lstExcludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA");
                }
                // The result can hold both PrmPromocao|IdPromocao and
                // PrmPromocaoFiltroOperacaoVenda|IdPromocao. They come from different arrays, and
                // the prefix keeps them apart.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|IdPromocao");
                    lstExcludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO");
                }
            }
            // This fixed pair has the same shape as the PrmPromocaoArtigoBrinde one. It is added
            // before the PRM_PROMOCAO_FILTRO_PRODUTO array is fetched, whatever that array holds.
            lstExcludedFilters.Add("PrmPromocaoFiltroProduto|IdAtributo01");
            lstExcludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO_FILTRO_PRODUTO_01.ID_ATRIBUTO");
            // The conditional entries for this table share the PrmPromocaoFiltroProduto prefix
            // with the fixed pair above.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_PRODUTO");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|IdPromocaoFiltroProduto");
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|IndicaExclusao");
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|LxOperador");
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR");
                }
                // ORDEM_FILTRO maps to OrdemFiltro. Like every check here, it adds its pair only
                // on an exact match.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|OrdemFiltro");
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|QtdePecas");
                    lstExcludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS");
                }
            }
            // All six columns tested for this table are independent. Matching PARCELAS_MINIMA, for
            // example, adds nothing for PARCELAS_MAXIMA.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_TIPO_PGTO");

            if (edmExcludedFilters.Length > 0)
            {
                // BIN_CARTAO maps to the property name BinCartao under the
                // PrmPromocaoFiltroTipoPgto prefix.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|BinCartao");
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|IdPromocaoTipoPgto");
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|ParcelasMaxima");
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|ParcelasMinima");
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA");
                }
                // The minimum and maximum percentage columns are checked one at a time. If both
                // match, the maximum pair comes before the minimum pair, following the order of
                // the checks.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PorcentagemMaxima");
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PorcentagemMinima");
                    lstExcludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA");
                }
            }
            // Only the description and identifier columns are tested for this table.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_GRUPO");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoGrupo|DescPromocaoGrupo");
                    lstExcludedFilters.Add("PrmPromocaoGrupo|PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoGrupo|IdPromocaoGrupo");
                    lstExcludedFilters.Add("PrmPromocaoGrupo|PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO");
                }
            }
            // For this table, CODIGO_TAG, DESC_TAG and ID_PROMOCAO_TAG are tested.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_TAG");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TAG.CODIGO_TAG"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTag|CodigoTag");
                    lstExcludedFilters.Add("PrmPromocaoTag|PRM_PROMOCAO_TAG.CODIGO_TAG");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TAG.DESC_TAG"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTag|DescTag");
                    lstExcludedFilters.Add("PrmPromocaoTag|PRM_PROMOCAO_TAG.DESC_TAG");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTag|IdPromocaoTag");
                    lstExcludedFilters.Add("PrmPromocaoTag|PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG");
                }
            }
            // CEP_FINAL is tested before CEP_INICIAL, so when both match, the final-range pair
            // precedes the initial-range pair in the result.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_CEP");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_CEP.CEP_FINAL"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroCep|CepFinal");
                    lstExcludedFilters.Add("PrmPromocaoFiltroCep|PRM_PROMOCAO_FILTRO_CEP.CEP_FINAL");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_CEP.CEP_INICIAL"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroCep|CepInicial");
                    lstExcludedFilters.Add("PrmPromocaoFiltroCep|PRM_PROMOCAO_FILTRO_CEP.CEP_INICIAL");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_CEP.ID_PROMOCAO_FILTRO_CEP"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroCep|IdPromocaoFiltroCep");
                    lstExcludedFilters.Add("PrmPromocaoFiltroCep|PRM_PROMOCAO_FILTRO_CEP.ID_PROMOCAO_FILTRO_CEP");
                }
            }
            // Only the identifier column is tested for this table. Any other
            // PRM_PROMOCAO_FILTRO_LOJA name in the array adds nothing.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_LOJA");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_FILTRO_LOJA.ID_PROMOCAO_FILTRO_LOJA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoFiltroLoja|IdPromocaoFiltroLoja");
                    lstExcludedFilters.Add("PrmPromocaoFiltroLoja|PRM_PROMOCAO_FILTRO_LOJA.ID_PROMOCAO_FILTRO_LOJA");
                }
            }
            // Only the identifier column is tested for this table. Note that the member here keeps
            // the "Prm" inside it: IdPrmPromocaoHierarquia.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_HIERARQUIA");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_HIERARQUIA.ID_PRM_PROMOCAO_HIERARQUIA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoHierarquia|IdPrmPromocaoHierarquia");
                    lstExcludedFilters.Add("PrmPromocaoHierarquia|PRM_PROMOCAO_HIERARQUIA.ID_PRM_PROMOCAO_HIERARQUIA");
                }
            }
            // The day and both hour bounds are tested separately. HORA_FIM comes before
            // HORA_INICIO in the output, following the order of the checks.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_HORARIO");

            if (edmExcludedFilters.Length > 0)
            {
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_HORARIO.DIA_PROMOCAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoHorario|DiaPromocao");
                    lstExcludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.DIA_PROMOCAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_HORARIO.HORA_FIM"))
                {
                    lstExcludedFilters.Add("PrmPromocaoHorario|HoraFim");
                    lstExcludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.HORA_FIM");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_HORARIO.HORA_INICIO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoHorario|HoraInicio");
                    lstExcludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.HORA_INICIO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoHorario|IdPromocaoHorario");
                    lstExcludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO");
                }
            }
            // This table has the largest set of checks. Its keys use the PrmPromocaoTipoOferta
            // prefix, so they never collide with the same column names under
            // PrmPromocaoEscalaValores.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_TIPO_OFERTA");

            if (edmExcludedFilters.Length > 0)
            {
                // As with every table, each check below runs once. A name repeated in the array
                // still adds its pair only once.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|DescBeneficioPromocao");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|DescRegraPromocao");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|FatorPontuacaoComissao");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO");
                }
                // The identifier member keeps the "Prm" inside it: IdPrmPromocaoTipoOferta.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|IdPrmPromocaoTipoOferta");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|IndicaMultipla");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|MsgParaClienteInternet");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|MsgParaOperador");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PorcentagemDesconto");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|QtdeBrindeCupom");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|QtdeMinima");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|QtdePecasMaximoCliente");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|SolicitaConfirmacaoOperador");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR");
                }
                // TEXTO_COMPROVANTE and TEXTO_COMPROVANTE_OFFLINE are matched as whole strings.
                // Disabling the first does not match the second, even though one name starts with
                // the other.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|TextoComprovante");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|TextoComprovanteOffline");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|TextoConfirmacaoOperador");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|ValorDesconto");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|ValorMinimo");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO");
                }
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|ValorOfertaPrevisto");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO");
                }
                // VALOR_PONTUACAO_COMISSAO is the last column tested for this table.
                if (edmExcludedFilters.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO"))
                {
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|ValorPontuacaoComissao");
                    lstExcludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO");
                }
            }
            // This is the last unconditional pair. No array is fetched for PrmPromocaoView. Its
            // Url path is the same text as the DocMultimidiaPromocao Url path, but the different
            // prefix makes both pairs separate entries in the list.
            lstExcludedFilters.Add("PrmPromocaoView|Url");
            lstExcludedFilters.Add("PrmPromocaoView|DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL");
            // The LJV_LOTE_BANCO_LOJA array is the last one fetched, and its entries use the
            // LjvLoteBancoLoja prefix.
            edmExcludedFilters = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");

            if (edmExcludedFilters.Length > 0)
            {
                // DATA_HORA_REGISTRO maps to DataHoraRegistro.
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                // The three GUID columns and the three integer columns are each tested on their
                // own. Disabling FILTRO_CHAVE_GUID1 adds only the FiltroChaveGuid1 pair.
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                // Same pattern for the integer columns: for example, FILTRO_CHAVE_INT2 adds only
                // PrmPromocao-free keys LjvLoteBancoLoja|FiltroChaveInt2 and
                // LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2.
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                // TABELA maps to the member Tabela and is the last check in the method.
                if (edmExcludedFilters.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    lstExcludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    lstExcludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // The result is ordered by the table sequence above, and within each table by the
            // order of the checks, not by the order of the model's array. A key appears at most
            // once, because no two Add calls in the method use the same string.
            return lstExcludedFilters;
        }
    }
}
