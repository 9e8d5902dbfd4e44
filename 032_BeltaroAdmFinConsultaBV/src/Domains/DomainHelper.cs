/*
 * Maps domain names to key/value tables taken from the static GetValues methods of the types in
 * the referenced domain namespace, and returns them in two shapes. GetDomainValues is the single
 * dispatch point: an exact, case-sensitive string match picks one type's GetValues, and any other
 * name, null included, yields a new empty dictionary. GetDomainsInfo takes a comma-separated list
 * of names and flattens each table into strings of the form name#key#value. GetAllDomainsInfo
 * walks a hand-written list of names and returns every non-empty table keyed by its name. Both
 * builders rely only on GetDomainValues, so a name present in the switch but absent from that list
 * is returned by GetDomainsInfo yet missing from GetAllDomainsInfo. The class holds no state, and
 * every call rebuilds its results from new GetValues calls.
 */
using System.Collections.Generic;
using System;
using Beltaro.Operacional.BM.Domains;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    // ReSharper disable once InconsistentNaming
    public class DomainHelper
    {
        /// <summary>
        /// Returns a flat array with one string per key/value pair across all requested domains,
        /// not nested dictionaries. Lines follow the order of the names in the input and, within
        /// one domain, the enumeration order of the dictionary GetValues returned. A null argument
        /// throws NullReferenceException at Split. An empty or comma-only string yields an empty
        /// array.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            // Collects lines across all requested domains. Its final size is the sum of the entry
            // counts of the recognised names requested, counting repeats.
            List<string> listaInfos = new List<string>();
            // RemoveEmptyEntries drops the gaps in inputs such as "LX_SINAL,,LX_SEXO" or a
            // trailing comma, which leaves two names in that example. Entries are not trimmed, so
            // " LX_SEXO" keeps its leading space, matches no case label in GetDomainValues and
            // contributes nothing. A name listed twice is processed twice, and its lines appear
            // twice in the result.
            foreach (string strDM in domainNames.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // An unknown name is not an error here. GetDomainValues returns an empty
                // dictionary for it, so it is skipped with no report to the caller. An exception
                // thrown inside a type's GetValues is not caught, so it aborts the whole call and
                // no partial array is returned.
                Dictionary<string, string> dominio = GetDomainValues(strDM);
                // With an empty table the inner loop would add nothing anyway, so this check only
                // avoids entering it and does not change the result.
                if (dominio.Count > 0)
                {
                    // The table is iterated as returned and no sorting is applied, so the line
                    // order within one domain depends on that dictionary's enumeration.
                    foreach (KeyValuePair<string, string> kv in dominio)
                    {
                        // Builds name#key#value with '#' as the separator. Only the value has its
                        // double and single quotes removed; the domain name and the key are
                        // written unchanged. Example with a hypothetical key A and value It's "x"
                        // in domain LX_SINAL: the line becomes LX_SINAL#A#Its x.
                        listaInfos.Add(strDM + "#" + kv.Key + "#" + kv.Value.Replace("\"", "").Replace("\'", ""));
                    }
                }
            }
            // ToArray copies the list into a new array, so the caller can modify the result
            // without affecting anything held here.
            return listaInfos.ToArray();
        }

        /// <summary>
        /// Returns one entry for each listed domain whose table is non-empty, keyed by the same
        /// string used to look it up, so every key is also a valid argument to GetDomainValues.
        /// Names that map to nothing, and names whose GetValues returns an empty dictionary, are
        /// left out rather than stored with an empty table. The list of names is written out by
        /// hand and must be kept in step with the switch in GetDomainValues. A caller that needs
        /// one table can get it from GetDomainValues directly, without this full sweep.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            // Uses the default string comparer, which is ordinal and case-sensitive, so keys that
            // differ only in style, such as LX_TIPO_LOGRADOURO and LxTipoLogradouro below, stay
            // distinct. Dictionary.Add throws ArgumentException on a repeated key, so each name
            // may appear only once in the sequence that follows.
            Dictionary<string, Dictionary<string, string>> dmvs = new Dictionary<string, Dictionary<string, string>>();
            // The same local is reused for every lookup. Each Add stores the reference held at
            // that moment, so reassigning the local afterward does not alter entries already
            // added. An exception from any GetValues propagates out and discards the partly filled
            // dictionary.
            Dictionary<string, string> dominio = GetDomainValues("LX_STATUS_DOC");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_DOC", dominio);
            dominio = GetDomainValues("LX_TIPO_PGTO_LOJA");
            // This Count check keeps empty tables out of the result. Callers can therefore treat
            // ContainsKey as the test for whether a domain has any values.
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_PGTO_LOJA", dominio);
            dominio = GetDomainValues("LX_TIPO_DOC");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_DOC", dominio);
            dominio = GetDomainValues("LX_VISAO_TOTALIZA_COMO");
            if (dominio.Count > 0)
                dmvs.Add("LX_VISAO_TOTALIZA_COMO", dominio);


            // The blank lines above have no effect; lookups continue in the same pattern. The
            // result is keyed by name, so callers should read entries by key rather than rely on
            // the position in which they were added.
            dominio = GetDomainValues("LX_TIPO_OPERACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_OPERACAO", dominio);
            dominio = GetDomainValues("LX_TIPO_INTEGRACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_INTEGRACAO", dominio);
            dominio = GetDomainValues("LX_CLASSIFICACAO_ALINEA");
            if (dominio.Count > 0)
                dmvs.Add("LX_CLASSIFICACAO_ALINEA", dominio);
            dominio = GetDomainValues("LX_SITUACAO_DEVOLUCAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_SITUACAO_DEVOLUCAO", dominio);
            dominio = GetDomainValues("LX_TIPO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO", dominio);
            dominio = GetDomainValues("LX_TIPO_DOC_PAGAR");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_DOC_PAGAR", dominio);
            dominio = GetDomainValues("LX_PFJ_FISICA_JURIDICA");
            if (dominio.Count > 0)
                dmvs.Add("LX_PFJ_FISICA_JURIDICA", dominio);
            dominio = GetDomainValues("LX_TIPO_RECEITA_DESPESA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_RECEITA_DESPESA", dominio);
            dominio = GetDomainValues("LX_STATUS_INTEGRACAO_DOC_FINANCEIRO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_INTEGRACAO_DOC_FINANCEIRO", dominio);
            dominio = GetDomainValues("LX_TIPO_PAGAMENTO_INTEGRACAO_DOC_FINANCEIRO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_PAGAMENTO_INTEGRACAO_DOC_FINANCEIRO", dominio);
            dominio = GetDomainValues("LX_TIPO_FECHAMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_FECHAMENTO", dominio);
            dominio = GetDomainValues("LX_COLUNA");
            if (dominio.Count > 0)
                dmvs.Add("LX_COLUNA", dominio);
            dominio = GetDomainValues("LX_SINAL");
            if (dominio.Count > 0)
                dmvs.Add("LX_SINAL", dominio);
            dominio = GetDomainValues("LX_STATUS_EXTRATO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_EXTRATO", dominio);
            dominio = GetDomainValues("LX_TIPO_CONCILIACAO_CC");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_CONCILIACAO_CC", dominio);
            dominio = GetDomainValues("LX_OPERACAO_CAIXA_CORRENTE");
            if (dominio.Count > 0)
                dmvs.Add("LX_OPERACAO_CAIXA_CORRENTE", dominio);
            dominio = GetDomainValues("LX_TIPO_PAGAR_DOC");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_PAGAR_DOC", dominio);
            dominio = GetDomainValues("LX_PGTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_PGTO", dominio);
            // LX_CC_STATUS_FINANCEIRO and LX_CC_STATUS_VENDA are looked up independently. One
            // being empty has no bearing on whether the other is added.
            dominio = GetDomainValues("LX_CC_STATUS_FINANCEIRO");
            if (dominio.Count > 0)
                dmvs.Add("LX_CC_STATUS_FINANCEIRO", dominio);
            dominio = GetDomainValues("LX_CC_STATUS_VENDA");
            if (dominio.Count > 0)
                dmvs.Add("LX_CC_STATUS_VENDA", dominio);
            dominio = GetDomainValues("LX_TIPO_CARTAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_CARTAO", dominio);
            dominio = GetDomainValues("LX_CONTA_TIPO");
            if (dominio.Count > 0)
                dmvs.Add("LX_CONTA_TIPO", dominio);
            dominio = GetDomainValues("LX_TIPO_CARTEIRA_COBRANCA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_CARTEIRA_COBRANCA", dominio);
            dominio = GetDomainValues("LX_TIPO_CONTRATO_CREDITO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_CONTRATO_CREDITO", dominio);
            // This string must stay character-for-character equal to its case label in
            // GetDomainValues. Changing the spelling in only one of the two places makes the
            // lookup fall to the default branch, and the domain silently disappears from the
            // result.
            dominio = GetDomainValues("LX_CLASSIFICAO_CONTRATO_CREDITO");
            if (dominio.Count > 0)
                dmvs.Add("LX_CLASSIFICAO_CONTRATO_CREDITO", dominio);
            // LX_STATUS_CONTRATO_CREDITO_MOV and the shorter LX_STATUS_CONTRATO_CREDITO below are
            // kept apart because the switch matches whole strings. Their relative order here does
            // not affect the result.
            dominio = GetDomainValues("LX_STATUS_CONTRATO_CREDITO_MOV");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_CONTRATO_CREDITO_MOV", dominio);
            dominio = GetDomainValues("LX_STATUS_CONTRATO_CREDITO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_CONTRATO_CREDITO", dominio);
            dominio = GetDomainValues("LX_TIPO_VENCIMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_VENCIMENTO", dominio);
            dominio = GetDomainValues("LX_STATUS_IMPORTACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_IMPORTACAO", dominio);
            dominio = GetDomainValues("LX_TIPO_OCORRENCIA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_OCORRENCIA", dominio);
            dominio = GetDomainValues("LX_STATUS_ARTIGO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_ARTIGO", dominio);
            dominio = GetDomainValues("LX_CODIGO_ITEM_FISCAL");
            if (dominio.Count > 0)
                dmvs.Add("LX_CODIGO_ITEM_FISCAL", dominio);
            dominio = GetDomainValues("LX_GRUPO_RELACAO_TIPO");
            if (dominio.Count > 0)
                dmvs.Add("LX_GRUPO_RELACAO_TIPO", dominio);
            dominio = GetDomainValues("LX_STATUS_LOJA");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_LOJA", dominio);
            dominio = GetDomainValues("LX_STATUS_ACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_ACAO", dominio);
            dominio = GetDomainValues("LX_STATUS_COLETA");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_COLETA", dominio);
            dominio = GetDomainValues("LX_STATUS_COLETA_ITEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_COLETA_ITEM", dominio);
            // From here on, some names use other casing styles, such as dmvDias,
            // GiftTipoRequisicao and DmvPjpf. They are looked up and stored under exactly these
            // strings, with no normalisation to the LX_ form.
            dominio = GetDomainValues("dmvDias");
            if (dominio.Count > 0)
                dmvs.Add("dmvDias", dominio);
            // dmvLxTipoCartao and LX_TIPO_CARTAO above are separate lookups dispatched to separate
            // types, so both can appear in the result as distinct keys with their own tables.
            dominio = GetDomainValues("dmvLxTipoCartao");
            if (dominio.Count > 0)
                dmvs.Add("dmvLxTipoCartao", dominio);
            dominio = GetDomainValues("GiftTipoRequisicao");
            if (dominio.Count > 0)
                dmvs.Add("GiftTipoRequisicao", dominio);
            dominio = GetDomainValues("ProvedorGiftCard");
            if (dominio.Count > 0)
                dmvs.Add("ProvedorGiftCard", dominio);
            dominio = GetDomainValues("DmvPjpf");
            if (dominio.Count > 0)
                dmvs.Add("DmvPjpf", dominio);
            dominio = GetDomainValues("LX_TABELA_ATRIBUTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TABELA_ATRIBUTO", dominio);
            dominio = GetDomainValues("LX_TIPO_LOGRADOURO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_LOGRADOURO", dominio);
            dominio = GetDomainValues("LX_TIPO_TELEFONE");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_TELEFONE", dominio);
            dominio = GetDomainValues("LX_SEXO");
            if (dominio.Count > 0)
                dmvs.Add("LX_SEXO", dominio);
            dominio = GetDomainValues("LX_TIPO_PRECO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_PRECO", dominio);
            dominio = GetDomainValues("LX_VIA_TRANSPORTE");
            if (dominio.Count > 0)
                dmvs.Add("LX_VIA_TRANSPORTE", dominio);
            dominio = GetDomainValues("LX_TIPO_END_ELETRONICO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_END_ELETRONICO", dominio);
            dominio = GetDomainValues("LX_TIPO_ATENDIMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_ATENDIMENTO", dominio);
            dominio = GetDomainValues("LX_STATUS_REGISTRO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_REGISTRO", dominio);
            dominio = GetDomainValues("LX_STATUS_OPERACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_OPERACAO", dominio);
            dominio = GetDomainValues("LX_TIPO_RESGATE");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_RESGATE", dominio);
            dominio = GetDomainValues("LX_FILTRO_TIPO_LOJA");
            if (dominio.Count > 0)
                dmvs.Add("LX_FILTRO_TIPO_LOJA", dominio);
            dominio = GetDomainValues("LX_FILTRO_TIPO_OPERACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_FILTRO_TIPO_OPERACAO", dominio);
            dominio = GetDomainValues("LX_FILTRO_TIPO_PGTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_FILTRO_TIPO_PGTO", dominio);
            dominio = GetDomainValues("LX_TIPO_LISTA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_LISTA", dominio);
            // LxTipoLogradouro is a separate key from LX_TIPO_LOGRADOURO added earlier. The
            // comparer is case-sensitive and the strings differ, so adding both does not trigger
            // the duplicate-key exception.
            dominio = GetDomainValues("LxTipoLogradouro");
            if (dominio.Count > 0)
                dmvs.Add("LxTipoLogradouro", dominio);
            dominio = GetDomainValues("LX_ESTADO_CIVIL");
            if (dominio.Count > 0)
                dmvs.Add("LX_ESTADO_CIVIL", dominio);
            dominio = GetDomainValues("LX_TIPO_VALIDACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_VALIDACAO", dominio);
            dominio = GetDomainValues("LX_PRIORIDADE_PROMOCAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_PRIORIDADE_PROMOCAO", dominio);
            dominio = GetDomainValues("LX_CODIGO_IDIOMA");
            if (dominio.Count > 0)
                dmvs.Add("LX_CODIGO_IDIOMA", dominio);
            dominio = GetDomainValues("LX_TIPO_OFERTA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_OFERTA", dominio);
            // As with the other lookups, this exact spelling is what the switch expects. A label
            // and a lookup string that drift apart produce an empty table and no entry, not an
            // error.
            dominio = GetDomainValues("LX_STATUS_GALRALIO_PEDIDO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_GALRALIO_PEDIDO", dominio);
            dominio = GetDomainValues("LX_STATUS_ATENDIMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_ATENDIMENTO", dominio);
            dominio = GetDomainValues("LX_FATOR_STK_MOV");
            if (dominio.Count > 0)
                dmvs.Add("LX_FATOR_STK_MOV", dominio);
            dominio = GetDomainValues("LX_COND_PAGTO_STATUS");
            if (dominio.Count > 0)
                dmvs.Add("LX_COND_PAGTO_STATUS", dominio);
            dominio = GetDomainValues("LX_TIPO_COND_PAGTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_COND_PAGTO", dominio);
            dominio = GetDomainValues("LX_STATUS_NFE");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_NFE", dominio);
            dominio = GetDomainValues("LX_TIPO_PARCEIRO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_PARCEIRO", dominio);
            dominio = GetDomainValues("LX_STATUS_INTEGRACAO_FISCAL");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_INTEGRACAO_FISCAL", dominio);
            dominio = GetDomainValues("LX_ORIGEM_DESCONTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_ORIGEM_DESCONTO", dominio);
            dominio = GetDomainValues("LX_OPERADOR");
            if (dominio.Count > 0)
                dmvs.Add("LX_OPERADOR", dominio);
            dominio = GetDomainValues("LX_TIPO_CODIGO_BARRA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_CODIGO_BARRA", dominio);
            dominio = GetDomainValues("LX_TIPO_FISCAL");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_FISCAL", dominio);
            dominio = GetDomainValues("LX_TIPO_ENDERECO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_ENDERECO", dominio);
            // LX_ATENDIMENTO_ORIGEM and LX_ORIGEM_ATENDIMENTO further down are different strings
            // dispatched to different types, and each is added under its own key.
            dominio = GetDomainValues("LX_ATENDIMENTO_ORIGEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_ATENDIMENTO_ORIGEM", dominio);
            dominio = GetDomainValues("LX_MODALIDADE_FRETE");
            if (dominio.Count > 0)
                dmvs.Add("LX_MODALIDADE_FRETE", dominio);
            dominio = GetDomainValues("LX_TIPO_ITEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_ITEM", dominio);
            dominio = GetDomainValues("LX_PEDIDO_ORIGEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_PEDIDO_ORIGEM", dominio);
            dominio = GetDomainValues("LX_STATUS_PEDIDO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_PEDIDO", dominio);
            dominio = GetDomainValues("LX_TIPO_ENTREGA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_ENTREGA", dominio);
            dominio = GetDomainValues("LX_TIPO_PEDIDO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_PEDIDO", dominio);
            dominio = GetDomainValues("LX_TIPO_OMS");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_OMS", dominio);
            dominio = GetDomainValues("LX_VALORIZACAO_PADRAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_VALORIZACAO_PADRAO", dominio);
            dominio = GetDomainValues("LX_INDICADOR_INTERMEDIADOR");
            if (dominio.Count > 0)
                dmvs.Add("LX_INDICADOR_INTERMEDIADOR", dominio);
            dominio = GetDomainValues("LX_FORMA_PAGAMENTO_NFE");
            if (dominio.Count > 0)
                dmvs.Add("LX_FORMA_PAGAMENTO_NFE", dominio);
            dominio = GetDomainValues("LX_BANDEIRA_OPERADORA_CARTAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_BANDEIRA_OPERADORA_CARTAO", dominio);
            dominio = GetDomainValues("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", dominio);
            dominio = GetDomainValues("LX_STATUS_CANAL_VENDA_LOJA");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_CANAL_VENDA_LOJA", dominio);
            // Names without the LX_ prefix are dispatched in exactly the same way from here on.
            // The prefix has no meaning to this code; only the full string matters.
            dominio = GetDomainValues("TipoTransacao");
            if (dominio.Count > 0)
                dmvs.Add("TipoTransacao", dominio);
            dominio = GetDomainValues("RegraAcesso");
            if (dominio.Count > 0)
                dmvs.Add("RegraAcesso", dominio);
            dominio = GetDomainValues("RegraAcessoColuna");
            if (dominio.Count > 0)
                dmvs.Add("RegraAcessoColuna", dominio);
            dominio = GetDomainValues("TipoObjeto");
            if (dominio.Count > 0)
                dmvs.Add("TipoObjeto", dominio);
            dominio = GetDomainValues("TipoValidacaoParametro");
            if (dominio.Count > 0)
                dmvs.Add("TipoValidacaoParametro", dominio);
            dominio = GetDomainValues("TipoValorParametro");
            if (dominio.Count > 0)
                dmvs.Add("TipoValorParametro", dominio);
            dominio = GetDomainValues("TipoDocumento");
            if (dominio.Count > 0)
                dmvs.Add("TipoDocumento", dominio);
            dominio = GetDomainValues("TipoExtensao");
            if (dominio.Count > 0)
                dmvs.Add("TipoExtensao", dominio);
            dominio = GetDomainValues("TipoArquivo");
            if (dominio.Count > 0)
                dmvs.Add("TipoArquivo", dominio);
            dominio = GetDomainValues("TipoDado");
            if (dominio.Count > 0)
                dmvs.Add("TipoDado", dominio);
            dominio = GetDomainValues("TipoLog");
            if (dominio.Count > 0)
                dmvs.Add("TipoLog", dominio);
            dominio = GetDomainValues("FormatoData");
            if (dominio.Count > 0)
                dmvs.Add("FormatoData", dominio);
            dominio = GetDomainValues("TipoConteudoObjeto");
            if (dominio.Count > 0)
                dmvs.Add("TipoConteudoObjeto", dominio);
            dominio = GetDomainValues("TipoLayout");
            if (dominio.Count > 0)
                dmvs.Add("TipoLayout", dominio);
            dominio = GetDomainValues("PosicaoDaTransacao");
            if (dominio.Count > 0)
                dmvs.Add("PosicaoDaTransacao", dominio);
            dominio = GetDomainValues("TipoLayoutDependente");
            if (dominio.Count > 0)
                dmvs.Add("TipoLayoutDependente", dominio);
            dominio = GetDomainValues("IdAplicativo");
            if (dominio.Count > 0)
                dmvs.Add("IdAplicativo", dominio);
            dominio = GetDomainValues("UsoMultimidia");
            if (dominio.Count > 0)
                dmvs.Add("UsoMultimidia", dominio);
            dominio = GetDomainValues("TipoFiltro");
            if (dominio.Count > 0)
                dmvs.Add("TipoFiltro", dominio);
            dominio = GetDomainValues("FilterOperator");
            if (dominio.Count > 0)
                dmvs.Add("FilterOperator", dominio);
            dominio = GetDomainValues("FilterCondition");
            if (dominio.Count > 0)
                dmvs.Add("FilterCondition", dominio);
            dominio = GetDomainValues("TipoVerboHttp");
            if (dominio.Count > 0)
                dmvs.Add("TipoVerboHttp", dominio);
            dominio = GetDomainValues("TipoProcedimento");
            if (dominio.Count > 0)
                dmvs.Add("TipoProcedimento", dominio);
            dominio = GetDomainValues("OrigemValorParametro");
            if (dominio.Count > 0)
                dmvs.Add("OrigemValorParametro", dominio);
            dominio = GetDomainValues("LX_INDICADOR_MERCADORIA");
            if (dominio.Count > 0)
                dmvs.Add("LX_INDICADOR_MERCADORIA", dominio);
            dominio = GetDomainValues("LX_EMBALAGEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_EMBALAGEM", dominio);
            // dmStatusProcessoCalculaEstoque uses a dm prefix, unlike the dmv names earlier. The
            // key stored is this exact string, so callers must use the same prefix to find it.
            dominio = GetDomainValues("dmStatusProcessoCalculaEstoque");
            if (dominio.Count > 0)
                dmvs.Add("dmStatusProcessoCalculaEstoque", dominio);
            dominio = GetDomainValues("LX_TIPO_MENSAGEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_MENSAGEM", dominio);
            dominio = GetDomainValues("LX_AJUSTE_GERA_EM_PROCESSAMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_AJUSTE_GERA_EM_PROCESSAMENTO", dominio);
            dominio = GetDomainValues("LX_STATUS_AJUSTE_INTEGRACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_AJUSTE_INTEGRACAO", dominio);
            dominio = GetDomainValues("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO", dominio);
            dominio = GetDomainValues("LX_TIPO_CTRL_TIPO_PGTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_CTRL_TIPO_PGTO", dominio);
            // LX_STATUS_CONFERENCIA_CTRL and the later LX_STATUS_CONFERENCIA are distinct keys.
            // Whole-string matching means one is never taken for a prefix of the other, and the
            // same holds for the LX_STATUS_INVENTARIO variants below.
            dominio = GetDomainValues("LX_STATUS_CONFERENCIA_CTRL");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_CONFERENCIA_CTRL", dominio);
            dominio = GetDomainValues("LX_TIPO_CONFERENCIA");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_CONFERENCIA", dominio);
            dominio = GetDomainValues("LX_LOJA_TIPO_AGRUPAMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_LOJA_TIPO_AGRUPAMENTO", dominio);
            dominio = GetDomainValues("LX_STATUS_CENARIO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_CENARIO", dominio);
            // ParametroHierarquia sits among LX_ names. Its position carries no grouping, because
            // the result is a flat dictionary keyed only by name.
            dominio = GetDomainValues("ParametroHierarquia");
            if (dominio.Count > 0)
                dmvs.Add("ParametroHierarquia", dominio);
            dominio = GetDomainValues("LX_STATUS_PROCESSO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_PROCESSO", dominio);
            dominio = GetDomainValues("LX_TIPO_REMARCACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_REMARCACAO", dominio);
            dominio = GetDomainValues("LX_ORIGEM_MOVIMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_ORIGEM_MOVIMENTO", dominio);
            dominio = GetDomainValues("LX_STATUS_REDUCAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_REDUCAO", dominio);
            dominio = GetDomainValues("LX_STATUS_REQUISICAO_ITEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_REQUISICAO_ITEM", dominio);
            dominio = GetDomainValues("LX_STATUS_REQUISICAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_REQUISICAO", dominio);
            dominio = GetDomainValues("LX_TIPO_AJUSTE");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_AJUSTE", dominio);
            dominio = GetDomainValues("LX_METODO_RECONTAGEM");
            if (dominio.Count > 0)
                dmvs.Add("LX_METODO_RECONTAGEM", dominio);
            dominio = GetDomainValues("LX_STATUS_INVENTARIO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_INVENTARIO", dominio);
            dominio = GetDomainValues("LX_STATUS_INVENTARIO_SETOR");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_INVENTARIO_SETOR", dominio);
            dominio = GetDomainValues("LX_STATUS_CONFERENCIA");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_CONFERENCIA", dominio);
            dominio = GetDomainValues("LX_STATUS_CONFRONTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_CONFRONTO", dominio);
            dominio = GetDomainValues("LX_STATUS_ROMANEIO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_ROMANEIO", dominio);
            dominio = GetDomainValues("LX_TIPO_EMISSAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_EMISSAO", dominio);
            dominio = GetDomainValues("LX_OCORRENCIA_CUSTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_OCORRENCIA_CUSTO", dominio);
            dominio = GetDomainValues("LX_STATUS_DOCUMENTO_ROMANEIO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_DOCUMENTO_ROMANEIO", dominio);
            dominio = GetDomainValues("LX_INDICADOR_PRESENCA");
            if (dominio.Count > 0)
                dmvs.Add("LX_INDICADOR_PRESENCA", dominio);
            dominio = GetDomainValues("LX_PROPRIEDADE_STK");
            if (dominio.Count > 0)
                dmvs.Add("LX_PROPRIEDADE_STK", dominio);
            dominio = GetDomainValues("LX_LOJA_SORTIMENTO_METODO");
            if (dominio.Count > 0)
                dmvs.Add("LX_LOJA_SORTIMENTO_METODO", dominio);
            dominio = GetDomainValues("LX_STATUS_GERACAO_COMPRA");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_GERACAO_COMPRA", dominio);
            // LX_STATUS_INVENTARIO_DOME and LX_STATUS_INVENTARIO_DOME_RETORNO further down are
            // separate lookups. Each is added only when its own table is non-empty.
            dominio = GetDomainValues("LX_STATUS_INVENTARIO_DOME");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_INVENTARIO_DOME", dominio);
            dominio = GetDomainValues("LX_INDICADOR_PROPRIEDADE");
            if (dominio.Count > 0)
                dmvs.Add("LX_INDICADOR_PROPRIEDADE", dominio);
            dominio = GetDomainValues("LX_STATUS_INVENTARIO_DOME_RETORNO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_INVENTARIO_DOME_RETORNO", dominio);
            dominio = GetDomainValues("LX_STATUS_NF_DOC_FISCAL");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_NF_DOC_FISCAL", dominio);
            dominio = GetDomainValues("LX_STATUS_NF");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_NF", dominio);
            dominio = GetDomainValues("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO", dominio);
            dominio = GetDomainValues("LX_ORIGEM_ATENDIMENTO");
            if (dominio.Count > 0)
                dmvs.Add("LX_ORIGEM_ATENDIMENTO", dominio);
            dominio = GetDomainValues("LX_STATUS_COMISSAO_PERIODO");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_COMISSAO_PERIODO", dominio);
            dominio = GetDomainValues("LX_COMISSAO_PROCESSO_TIPO");
            if (dominio.Count > 0)
                dmvs.Add("LX_COMISSAO_PROCESSO_TIPO", dominio);
            dominio = GetDomainValues("LX_FUNCAO_VENDEDOR");
            if (dominio.Count > 0)
                dmvs.Add("LX_FUNCAO_VENDEDOR", dominio);
            dominio = GetDomainValues("LX_TIPO_COMISSAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_COMISSAO", dominio);
            dominio = GetDomainValues("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE");
            if (dominio.Count > 0)
                dmvs.Add("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE", dominio);
            // This is the last lookup in the list. A domain newly added to the switch also needs
            // its own lookup-and-Add pair here; without one, it is reachable only through
            // GetDomainsInfo and GetDomainValues.
            dominio = GetDomainValues("LX_TIPO_NF_RELACAO");
            if (dominio.Count > 0)
                dmvs.Add("LX_TIPO_NF_RELACAO", dominio);
            // The dictionary can hold fewer entries than there are lookups above, one fewer for
            // each table that came back empty.
            return dmvs;
        }

        /// <summary>
        /// Dispatch point shared by both builders and also callable directly. A switch on a string
        /// compares with ordinal, case-sensitive equality, so "lx_sinal" or "LX_SINAL " with a
        /// trailing space fall through to the default. A null domainName matches no case label and
        /// also reaches the default, so this method returns an empty dictionary instead of throwing
        /// for null or unknown input.
        /// </summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            // The local is definitely assigned on every path, because each case and the default
            // set it before break. A new case that forgets the assignment fails to compile instead
            // of returning null.
            Dictionary<string, string> dominio;

            switch (domainName)
            {
                // Each case delegates to a static GetValues on the type whose name matches the
                // label. What the dictionary holds, and whether it is shared or rebuilt per call,
                // is decided by that type and not here.
                case "LX_STATUS_DOC": dominio = LX_STATUS_DOC.GetValues(); break;
                case "LX_TIPO_PGTO_LOJA": dominio = LX_TIPO_PGTO_LOJA.GetValues(); break;
                case "LX_TIPO_DOC": dominio = LX_TIPO_DOC.GetValues(); break;
                case "LX_VISAO_TOTALIZA_COMO": dominio = LX_VISAO_TOTALIZA_COMO.GetValues(); break;
                case "LX_TIPO_OPERACAO": dominio = LX_TIPO_OPERACAO.GetValues(); break;
                case "LX_TIPO_INTEGRACAO": dominio = LX_TIPO_INTEGRACAO.GetValues(); break;
                case "LX_CLASSIFICACAO_ALINEA": dominio = LX_CLASSIFICACAO_ALINEA.GetValues(); break;
                case "LX_SITUACAO_DEVOLUCAO": dominio = LX_SITUACAO_DEVOLUCAO.GetValues(); break;
                case "LX_TIPO": dominio = LX_TIPO.GetValues(); break;
                case "LX_TIPO_DOC_PAGAR": dominio = LX_TIPO_DOC_PAGAR.GetValues(); break;
                case "LX_PFJ_FISICA_JURIDICA": dominio = LX_PFJ_FISICA_JURIDICA.GetValues(); break;
                case "LX_TIPO_RECEITA_DESPESA": dominio = LX_TIPO_RECEITA_DESPESA.GetValues(); break;
                case "LX_STATUS_INTEGRACAO_DOC_FINANCEIRO": dominio = LX_STATUS_INTEGRACAO_DOC_FINANCEIRO.GetValues(); break;
                case "LX_TIPO_PAGAMENTO_INTEGRACAO_DOC_FINANCEIRO": dominio = LX_TIPO_PAGAMENTO_INTEGRACAO_DOC_FINANCEIRO.GetValues(); break;
                case "LX_TIPO_FECHAMENTO": dominio = LX_TIPO_FECHAMENTO.GetValues(); break;
                case "LX_COLUNA": dominio = LX_COLUNA.GetValues(); break;
                case "LX_SINAL": dominio = LX_SINAL.GetValues(); break;
                case "LX_STATUS_EXTRATO": dominio = LX_STATUS_EXTRATO.GetValues(); break;
                case "LX_TIPO_CONCILIACAO_CC": dominio = LX_TIPO_CONCILIACAO_CC.GetValues(); break;
                case "LX_OPERACAO_CAIXA_CORRENTE": dominio = LX_OPERACAO_CAIXA_CORRENTE.GetValues(); break;
                case "LX_TIPO_PAGAR_DOC": dominio = LX_TIPO_PAGAR_DOC.GetValues(); break;
                case "LX_PGTO": dominio = LX_PGTO.GetValues(); break;
                case "LX_CC_STATUS_FINANCEIRO": dominio = LX_CC_STATUS_FINANCEIRO.GetValues(); break;
                case "LX_CC_STATUS_VENDA": dominio = LX_CC_STATUS_VENDA.GetValues(); break;
                case "LX_TIPO_CARTAO": dominio = LX_TIPO_CARTAO.GetValues(); break;
                case "LX_CONTA_TIPO": dominio = LX_CONTA_TIPO.GetValues(); break;
                case "LX_TIPO_CARTEIRA_COBRANCA": dominio = LX_TIPO_CARTEIRA_COBRANCA.GetValues(); break;
                case "LX_TIPO_CONTRATO_CREDITO": dominio = LX_TIPO_CONTRATO_CREDITO.GetValues(); break;
                case "LX_CLASSIFICAO_CONTRATO_CREDITO": dominio = LX_CLASSIFICAO_CONTRATO_CREDITO.GetValues(); break;
                case "LX_STATUS_CONTRATO_CREDITO_MOV": dominio = LX_STATUS_CONTRATO_CREDITO_MOV.GetValues(); break;
                case "LX_STATUS_CONTRATO_CREDITO": dominio = LX_STATUS_CONTRATO_CREDITO.GetValues(); break;
                case "LX_TIPO_VENCIMENTO": dominio = LX_TIPO_VENCIMENTO.GetValues(); break;
                case "LX_STATUS_IMPORTACAO": dominio = LX_STATUS_IMPORTACAO.GetValues(); break;
                case "LX_TIPO_OCORRENCIA": dominio = LX_TIPO_OCORRENCIA.GetValues(); break;
                case "LX_STATUS_ARTIGO": dominio = LX_STATUS_ARTIGO.GetValues(); break;
                case "LX_CODIGO_ITEM_FISCAL": dominio = LX_CODIGO_ITEM_FISCAL.GetValues(); break;
                case "LX_GRUPO_RELACAO_TIPO": dominio = LX_GRUPO_RELACAO_TIPO.GetValues(); break;
                case "LX_STATUS_LOJA": dominio = LX_STATUS_LOJA.GetValues(); break;
                case "LX_STATUS_ACAO": dominio = LX_STATUS_ACAO.GetValues(); break;
                case "LX_STATUS_COLETA": dominio = LX_STATUS_COLETA.GetValues(); break;
                case "LX_STATUS_COLETA_ITEM": dominio = LX_STATUS_COLETA_ITEM.GetValues(); break;
                // Labels follow no single naming style. The label is the name callers pass in, and
                // in each case shown it is spelled the same as the type it dispatches to.
                case "dmvDias": dominio = dmvDias.GetValues(); break;
                case "dmvLxTipoCartao": dominio = dmvLxTipoCartao.GetValues(); break;
                case "GiftTipoRequisicao": dominio = GiftTipoRequisicao.GetValues(); break;
                case "ProvedorGiftCard": dominio = ProvedorGiftCard.GetValues(); break;
                case "DmvPjpf": dominio = DmvPjpf.GetValues(); break;
                case "LX_TABELA_ATRIBUTO": dominio = LX_TABELA_ATRIBUTO.GetValues(); break;
                case "LX_TIPO_LOGRADOURO": dominio = LX_TIPO_LOGRADOURO.GetValues(); break;
                case "LX_TIPO_TELEFONE": dominio = LX_TIPO_TELEFONE.GetValues(); break;
                case "LX_SEXO": dominio = LX_SEXO.GetValues(); break;
                case "LX_TIPO_PRECO": dominio = LX_TIPO_PRECO.GetValues(); break;
                case "LX_VIA_TRANSPORTE": dominio = LX_VIA_TRANSPORTE.GetValues(); break;
                case "LX_TIPO_END_ELETRONICO": dominio = LX_TIPO_END_ELETRONICO.GetValues(); break;
                case "LX_TIPO_ATENDIMENTO": dominio = LX_TIPO_ATENDIMENTO.GetValues(); break;
                case "LX_STATUS_REGISTRO": dominio = LX_STATUS_REGISTRO.GetValues(); break;
                case "LX_STATUS_OPERACAO": dominio = LX_STATUS_OPERACAO.GetValues(); break;
                case "LX_TIPO_RESGATE": dominio = LX_TIPO_RESGATE.GetValues(); break;
                case "LX_FILTRO_TIPO_LOJA": dominio = LX_FILTRO_TIPO_LOJA.GetValues(); break;
                case "LX_FILTRO_TIPO_OPERACAO": dominio = LX_FILTRO_TIPO_OPERACAO.GetValues(); break;
                case "LX_FILTRO_TIPO_PGTO": dominio = LX_FILTRO_TIPO_PGTO.GetValues(); break;
                case "LX_TIPO_LISTA": dominio = LX_TIPO_LISTA.GetValues(); break;
                // LxTipoLogradouro dispatches to a different type than the LX_TIPO_LOGRADOURO case
                // above, so the two names can return different tables.
                case "LxTipoLogradouro": dominio = LxTipoLogradouro.GetValues(); break;
                case "LX_ESTADO_CIVIL": dominio = LX_ESTADO_CIVIL.GetValues(); break;
                case "LX_TIPO_VALIDACAO": dominio = LX_TIPO_VALIDACAO.GetValues(); break;
                case "LX_PRIORIDADE_PROMOCAO": dominio = LX_PRIORIDADE_PROMOCAO.GetValues(); break;
                case "LX_CODIGO_IDIOMA": dominio = LX_CODIGO_IDIOMA.GetValues(); break;
                case "LX_TIPO_OFERTA": dominio = LX_TIPO_OFERTA.GetValues(); break;
                case "LX_STATUS_GALRALIO_PEDIDO": dominio = LX_STATUS_GALRALIO_PEDIDO.GetValues(); break;
                case "LX_STATUS_ATENDIMENTO": dominio = LX_STATUS_ATENDIMENTO.GetValues(); break;
                case "LX_FATOR_STK_MOV": dominio = LX_FATOR_STK_MOV.GetValues(); break;
                case "LX_COND_PAGTO_STATUS": dominio = LX_COND_PAGTO_STATUS.GetValues(); break;
                case "LX_TIPO_COND_PAGTO": dominio = LX_TIPO_COND_PAGTO.GetValues(); break;
                case "LX_STATUS_NFE": dominio = LX_STATUS_NFE.GetValues(); break;
                case "LX_TIPO_PARCEIRO": dominio = LX_TIPO_PARCEIRO.GetValues(); break;
                case "LX_STATUS_INTEGRACAO_FISCAL": dominio = LX_STATUS_INTEGRACAO_FISCAL.GetValues(); break;
                case "LX_ORIGEM_DESCONTO": dominio = LX_ORIGEM_DESCONTO.GetValues(); break;
                case "LX_OPERADOR": dominio = LX_OPERADOR.GetValues(); break;
                case "LX_TIPO_CODIGO_BARRA": dominio = LX_TIPO_CODIGO_BARRA.GetValues(); break;
                case "LX_TIPO_FISCAL": dominio = LX_TIPO_FISCAL.GetValues(); break;
                case "LX_TIPO_ENDERECO": dominio = LX_TIPO_ENDERECO.GetValues(); break;
                case "LX_ATENDIMENTO_ORIGEM": dominio = LX_ATENDIMENTO_ORIGEM.GetValues(); break;
                case "LX_MODALIDADE_FRETE": dominio = LX_MODALIDADE_FRETE.GetValues(); break;
                case "LX_TIPO_ITEM": dominio = LX_TIPO_ITEM.GetValues(); break;
                case "LX_PEDIDO_ORIGEM": dominio = LX_PEDIDO_ORIGEM.GetValues(); break;
                case "LX_STATUS_PEDIDO": dominio = LX_STATUS_PEDIDO.GetValues(); break;
                case "LX_TIPO_ENTREGA": dominio = LX_TIPO_ENTREGA.GetValues(); break;
                case "LX_TIPO_PEDIDO": dominio = LX_TIPO_PEDIDO.GetValues(); break;
                case "LX_TIPO_OMS": dominio = LX_TIPO_OMS.GetValues(); break;
                case "LX_VALORIZACAO_PADRAO": dominio = LX_VALORIZACAO_PADRAO.GetValues(); break;
                case "LX_INDICADOR_INTERMEDIADOR": dominio = LX_INDICADOR_INTERMEDIADOR.GetValues(); break;
                case "LX_FORMA_PAGAMENTO_NFE": dominio = LX_FORMA_PAGAMENTO_NFE.GetValues(); break;
                case "LX_BANDEIRA_OPERADORA_CARTAO": dominio = LX_BANDEIRA_OPERADORA_CARTAO.GetValues(); break;
                case "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO": dominio = LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues(); break;
                case "LX_STATUS_CANAL_VENDA_LOJA": dominio = LX_STATUS_CANAL_VENDA_LOJA.GetValues(); break;
                // Case order has no effect on matching, because labels are distinct constants. The
                // compiler rejects a duplicate label, which keeps each name bound to exactly one
                // type.
                case "TipoTransacao": dominio = TipoTransacao.GetValues(); break;
                case "RegraAcesso": dominio = RegraAcesso.GetValues(); break;
                case "RegraAcessoColuna": dominio = RegraAcessoColuna.GetValues(); break;
                case "TipoObjeto": dominio = TipoObjeto.GetValues(); break;
                case "TipoValidacaoParametro": dominio = TipoValidacaoParametro.GetValues(); break;
                case "TipoValorParametro": dominio = TipoValorParametro.GetValues(); break;
                case "TipoDocumento": dominio = TipoDocumento.GetValues(); break;
                case "TipoExtensao": dominio = TipoExtensao.GetValues(); break;
                case "TipoArquivo": dominio = TipoArquivo.GetValues(); break;
                case "TipoDado": dominio = TipoDado.GetValues(); break;
                case "TipoLog": dominio = TipoLog.GetValues(); break;
                case "FormatoData": dominio = FormatoData.GetValues(); break;
                case "TipoConteudoObjeto": dominio = TipoConteudoObjeto.GetValues(); break;
                case "TipoLayout": dominio = TipoLayout.GetValues(); break;
                case "PosicaoDaTransacao": dominio = PosicaoDaTransacao.GetValues(); break;
                case "TipoLayoutDependente": dominio = TipoLayoutDependente.GetValues(); break;
                case "IdAplicativo": dominio = IdAplicativo.GetValues(); break;
                case "UsoMultimidia": dominio = UsoMultimidia.GetValues(); break;
                case "TipoFiltro": dominio = TipoFiltro.GetValues(); break;
                case "FilterOperator": dominio = FilterOperator.GetValues(); break;
                case "FilterCondition": dominio = FilterCondition.GetValues(); break;
                case "TipoVerboHttp": dominio = TipoVerboHttp.GetValues(); break;
                case "TipoProcedimento": dominio = TipoProcedimento.GetValues(); break;
                case "OrigemValorParametro": dominio = OrigemValorParametro.GetValues(); break;
                case "LX_INDICADOR_MERCADORIA": dominio = LX_INDICADOR_MERCADORIA.GetValues(); break;
                case "LX_EMBALAGEM": dominio = LX_EMBALAGEM.GetValues(); break;
                case "dmStatusProcessoCalculaEstoque": dominio = dmStatusProcessoCalculaEstoque.GetValues(); break;
                case "LX_TIPO_MENSAGEM": dominio = LX_TIPO_MENSAGEM.GetValues(); break;
                case "LX_AJUSTE_GERA_EM_PROCESSAMENTO": dominio = LX_AJUSTE_GERA_EM_PROCESSAMENTO.GetValues(); break;
                case "LX_STATUS_AJUSTE_INTEGRACAO": dominio = LX_STATUS_AJUSTE_INTEGRACAO.GetValues(); break;
                case "LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO": dominio = LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO.GetValues(); break;
                case "LX_TIPO_CTRL_TIPO_PGTO": dominio = LX_TIPO_CTRL_TIPO_PGTO.GetValues(); break;
                case "LX_STATUS_CONFERENCIA_CTRL": dominio = LX_STATUS_CONFERENCIA_CTRL.GetValues(); break;
                case "LX_TIPO_CONFERENCIA": dominio = LX_TIPO_CONFERENCIA.GetValues(); break;
                case "LX_LOJA_TIPO_AGRUPAMENTO": dominio = LX_LOJA_TIPO_AGRUPAMENTO.GetValues(); break;
                case "LX_STATUS_CENARIO": dominio = LX_STATUS_CENARIO.GetValues(); break;
                case "ParametroHierarquia": dominio = ParametroHierarquia.GetValues(); break;
                case "LX_STATUS_PROCESSO": dominio = LX_STATUS_PROCESSO.GetValues(); break;
                case "LX_TIPO_REMARCACAO": dominio = LX_TIPO_REMARCACAO.GetValues(); break;
                case "LX_ORIGEM_MOVIMENTO": dominio = LX_ORIGEM_MOVIMENTO.GetValues(); break;
                case "LX_STATUS_REDUCAO": dominio = LX_STATUS_REDUCAO.GetValues(); break;
                case "LX_STATUS_REQUISICAO_ITEM": dominio = LX_STATUS_REQUISICAO_ITEM.GetValues(); break;
                case "LX_STATUS_REQUISICAO": dominio = LX_STATUS_REQUISICAO.GetValues(); break;
                case "LX_TIPO_AJUSTE": dominio = LX_TIPO_AJUSTE.GetValues(); break;
                case "LX_METODO_RECONTAGEM": dominio = LX_METODO_RECONTAGEM.GetValues(); break;
                case "LX_STATUS_INVENTARIO": dominio = LX_STATUS_INVENTARIO.GetValues(); break;
                case "LX_STATUS_INVENTARIO_SETOR": dominio = LX_STATUS_INVENTARIO_SETOR.GetValues(); break;
                case "LX_STATUS_CONFERENCIA": dominio = LX_STATUS_CONFERENCIA.GetValues(); break;
                case "LX_STATUS_CONFRONTO": dominio = LX_STATUS_CONFRONTO.GetValues(); break;
                case "LX_STATUS_ROMANEIO": dominio = LX_STATUS_ROMANEIO.GetValues(); break;
                case "LX_TIPO_EMISSAO": dominio = LX_TIPO_EMISSAO.GetValues(); break;
                case "LX_OCORRENCIA_CUSTO": dominio = LX_OCORRENCIA_CUSTO.GetValues(); break;
                case "LX_STATUS_DOCUMENTO_ROMANEIO": dominio = LX_STATUS_DOCUMENTO_ROMANEIO.GetValues(); break;
                case "LX_INDICADOR_PRESENCA": dominio = LX_INDICADOR_PRESENCA.GetValues(); break;
                case "LX_PROPRIEDADE_STK": dominio = LX_PROPRIEDADE_STK.GetValues(); break;
                case "LX_LOJA_SORTIMENTO_METODO": dominio = LX_LOJA_SORTIMENTO_METODO.GetValues(); break;
                case "LX_STATUS_GERACAO_COMPRA": dominio = LX_STATUS_GERACAO_COMPRA.GetValues(); break;
                case "LX_STATUS_INVENTARIO_DOME": dominio = LX_STATUS_INVENTARIO_DOME.GetValues(); break;
                case "LX_INDICADOR_PROPRIEDADE": dominio = LX_INDICADOR_PROPRIEDADE.GetValues(); break;
                case "LX_STATUS_INVENTARIO_DOME_RETORNO": dominio = LX_STATUS_INVENTARIO_DOME_RETORNO.GetValues(); break;
                case "LX_STATUS_NF_DOC_FISCAL": dominio = LX_STATUS_NF_DOC_FISCAL.GetValues(); break;
                case "LX_STATUS_NF": dominio = LX_STATUS_NF.GetValues(); break;
                case "LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO": dominio = LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO.GetValues(); break;
                case "LX_ORIGEM_ATENDIMENTO": dominio = LX_ORIGEM_ATENDIMENTO.GetValues(); break;
                case "LX_STATUS_COMISSAO_PERIODO": dominio = LX_STATUS_COMISSAO_PERIODO.GetValues(); break;
                case "LX_COMISSAO_PROCESSO_TIPO": dominio = LX_COMISSAO_PROCESSO_TIPO.GetValues(); break;
                case "LX_FUNCAO_VENDEDOR": dominio = LX_FUNCAO_VENDEDOR.GetValues(); break;
                case "LX_TIPO_COMISSAO": dominio = LX_TIPO_COMISSAO.GetValues(); break;
                case "LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE": dominio = LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE.GetValues(); break;
                // This is the last explicit case. Adding a domain means a new label here and, for
                // it to appear in GetAllDomainsInfo, a matching lookup in that method's list.
                case "LX_TIPO_NF_RELACAO": dominio = LX_TIPO_NF_RELACAO.GetValues(); break;
                // A new dictionary is created on every miss, so a caller that adds to a returned
                // empty table affects nothing else. This branch is what lets GetDomainsInfo and
                // GetAllDomainsInfo skip unknown names without checks of their own.
                default: dominio = new Dictionary<string, string>(); break;
            }

            // The reference returned is the one GetValues produced, or the new empty dictionary;
            // no copy is made here.
            return dominio;
        }
    }
}
