/*
 * Maps domain names to the key/value dictionaries returned by each domain type's static GetValues,
 * and hands them to callers in two shapes. GetDomainValues holds the only name-to-type mapping. It
 * is a case-sensitive string switch that returns a new empty dictionary for any name it does not
 * know. GetDomainsInfo splits a comma-separated request, looks up each name through that switch,
 * and flattens every pair into a "name#key#value" string with quote characters removed from the
 * value. GetAllDomainsInfo runs the same switch for a fixed list of names written into its body
 * and returns a nested dictionary keyed by domain name, with values left untouched. The class
 * keeps no state, so every call repeats all of its lookups.
 */
using System;
using Beltaro.Operacional.BM.Domains;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.CadastroBase.BV.Domains
{
    /// <summary>
    /// Classe com métodos que geram as informações do retorno dos métodos que obtém os valores de domínios
    /// </summary>
    public class DomainHelper
    {
        /// <summary>
        /// Gera as informações dos domínios solicitados
        /// </summary>
        /// <param name="domainNames">Lista de nomes de domínio separados por virgula</param>
        /// <returns>Informações dos domínios</returns>
        public static string[] GetDomainsInfo(string domainNames)
        {
            // The output is collected in a list because its size is only known after every
            // requested domain has been expanded: one name can add many lines, and an unknown or
            // empty domain adds none.
            List<string> domainsInfo = new List<string>();
            // Splitting removes only empty pieces, not whitespace. "LX_SEXO,,LX_TIPO_PRECO," gives
            // two names, but "LX_SEXO, LX_TIPO_PRECO" gives "LX_SEXO" and " LX_TIPO_PRECO", and
            // the second matches no switch label and adds nothing. A name repeated in the input is
            // expanded once per occurrence, so its lines appear twice. Split is called directly on
            // domainNames, so a null argument throws a NullReferenceException here.
            foreach(string domainName in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each name goes through the same switch that GetAllDomainsInfo uses. Any label
                // there can be requested here, even one GetAllDomainsInfo does not list. A name
                // that differs from a label only in letter case returns an empty dictionary.
                Dictionary<string, string> domainValues = GetDomainValues(domainName);
                // An empty dictionary would add nothing in the loop anyway; this check only skips
                // the loop. The output cannot show whether a name was unknown or its domain simply
                // had no entries.
                if (domainValues.Count > 0)
                {
                    // Lines for one domain come out in the enumeration order of the dictionary
                    // returned by GetValues. Domains come out in the order their names appear in
                    // the input string.
                    foreach (KeyValuePair<string, string> domainValue in domainValues)
                    {
                        // Each entry joins the domain name, the key and the value with '#'. Only
                        // the value loses its double and single quotes; the name and key are
                        // copied unchanged. For example, a request for "LX_SEXO" whose dictionary
                        // holds key "K" with value a"b'c gives "LX_SEXO#K#abc". A '#' inside a key
                        // or value is copied as is, so a reader that splits on '#' would then get
                        // more than three parts.
                        domainsInfo.Add(domainName + "#" + domainValue.Key + "#" + domainValue.Value.Replace("\"", "").Replace("'", ""));
                    }
                }                
            }
            // Input with no usable names, such as "" or ",,", gives an empty array rather than
            // null.
            return domainsInfo.ToArray();
        }

        /// <summary>
        /// Gera as informações de todos os domínios
        /// </summary>
        /// <returns>Informações de todos os dominios</returns>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            // Outer keys are the literal domain names used in the blocks below. Each inner
            // dictionary is the object GetDomainValues returned, stored without copying here.
            // Unlike GetDomainsInfo, quote characters in values are kept.
            Dictionary<string, Dictionary<string, string>> result = new Dictionary<string, Dictionary<string, string>>();

            // One variable is reused for every lookup. Each block assigns it before reading Count,
            // so the initial null is never dereferenced.
            Dictionary<string, string> domainValues = null;

            // Every block follows the same rule: fetch the domain through GetDomainValues, then
            // add it under the same literal name only if it has at least one entry. Domains that
            // come back empty are left out of the result rather than stored with no values.
            domainValues = GetDomainValues("LX_STATUS_PONTEIRO");
            // Dictionary.Add throws ArgumentException on a repeated key, so each literal name may
            // appear in only one block of this method. A second block with an existing name would
            // make every call to the method fail.
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_PONTEIRO", domainValues);

            // In each block, the name passed to GetDomainValues and the key given to Add are two
            // separate literals. They must match, or the values of a recognised domain would be
            // stored under a different name, or an unrecognised name would make the block add
            // nothing.
            domainValues = GetDomainValues("LX_TIPO_PONTEIRO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_PONTEIRO", domainValues);

            // LX_PFJ_FISICA_JURIDICA and DmvPjpf, further down, are different strings with
            // different switch labels. Each is fetched on its own and stored under its own key
            // when non-empty.
            domainValues = GetDomainValues("LX_PFJ_FISICA_JURIDICA");
            if (domainValues.Count > 0)
                result.Add("LX_PFJ_FISICA_JURIDICA", domainValues);

            domainValues = GetDomainValues("LX_TIPO_LOGRADOURO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_LOGRADOURO", domainValues);

            // LxTipoLogradouro and LX_TIPO_LOGRADOURO are different strings and map to different
            // switch cases. Both are fetched, and both can appear as separate keys in the result.
            domainValues = GetDomainValues("LxTipoLogradouro");
            if (domainValues.Count > 0)
                result.Add("LxTipoLogradouro", domainValues);

            // No exception handling surrounds these calls. If any GetValues throws, the whole
            // method throws and the entries gathered so far are lost with the local dictionary.
            domainValues = GetDomainValues("LX_VIA_TRANSPORTE");
            if (domainValues.Count > 0)
                result.Add("LX_VIA_TRANSPORTE", domainValues);

            domainValues = GetDomainValues("LX_TIPO_TELEFONE");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_TELEFONE", domainValues);
            
            domainValues = GetDomainValues("LX_TIPO_END_ELETRONICO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_END_ELETRONICO", domainValues);
            
            domainValues = GetDomainValues("LX_TIPO_ENDERECO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_ENDERECO", domainValues);
            
            domainValues = GetDomainValues("LX_MODALIDADE_FRETE");
            if (domainValues.Count > 0)
                result.Add("LX_MODALIDADE_FRETE", domainValues);
            
            domainValues = GetDomainValues("LX_GRUPO_RELACAO_TIPO");
            if (domainValues.Count > 0)
                result.Add("LX_GRUPO_RELACAO_TIPO", domainValues);
            
            // LX_TIPO_CARTAO and the later dmvLxTipoCartao are separate names with separate cases.
            // The result can hold both keys, each with the dictionary its own GetValues returned.
            domainValues = GetDomainValues("LX_TIPO_CARTAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CARTAO", domainValues);
            
            domainValues = GetDomainValues("LX_STATUS_ARTIGO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_ARTIGO", domainValues);
            
            domainValues = GetDomainValues("LX_CODIGO_ITEM_FISCAL");
            if (domainValues.Count > 0)
                result.Add("LX_CODIGO_ITEM_FISCAL", domainValues);

            // Lookups run one after another in the order written here. Each call to this method
            // calls every GetValues again, because nothing in this class keeps results between
            // calls.
            domainValues = GetDomainValues("LX_STATUS_LOJA");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_LOJA", domainValues);

            domainValues = GetDomainValues("LX_STATUS_ACAO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_ACAO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_COLETA");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_COLETA", domainValues);
            
            domainValues = GetDomainValues("LX_STATUS_COLETA_ITEM");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_COLETA_ITEM", domainValues);

            // dmvDias, GiftTipoRequisicao and DmvPjpf do not follow the upper-case pattern of the
            // names around them. The switch compares whole strings with ordinal equality, so the
            // spelling here must match the case label exactly, including letter case.
            domainValues = GetDomainValues("dmvDias");
            if (domainValues.Count > 0)
                result.Add("dmvDias", domainValues);

            domainValues = GetDomainValues("dmvLxTipoCartao");
            if (domainValues.Count > 0)
                result.Add("dmvLxTipoCartao", domainValues);

            domainValues = GetDomainValues("GiftTipoRequisicao");
            if (domainValues.Count > 0)
                result.Add("GiftTipoRequisicao", domainValues);

            domainValues = GetDomainValues("ProvedorGiftCard");
            if (domainValues.Count > 0)
                result.Add("ProvedorGiftCard", domainValues);

            domainValues = GetDomainValues("DmvPjpf");
            if (domainValues.Count > 0)
                result.Add("DmvPjpf", domainValues);

            // Callers should look up a domain by its exact name. Where a block sits in this method
            // only decides when its GetValues runs; it does not promise any position in the outer
            // dictionary.
            domainValues = GetDomainValues("LX_TABELA_ATRIBUTO");
            if (domainValues.Count > 0)
                result.Add("LX_TABELA_ATRIBUTO", domainValues);            

            domainValues = GetDomainValues("LX_SEXO");
            if (domainValues.Count > 0)
                result.Add("LX_SEXO", domainValues);            

            domainValues = GetDomainValues("LX_TIPO_PRECO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_PRECO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_ATENDIMENTO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_ATENDIMENTO", domainValues);

            // The Count check reads the dictionary once, right after it is fetched. Whatever the
            // dictionary holds at that moment decides whether its key is added.
            domainValues = GetDomainValues("LX_STATUS_REGISTRO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_REGISTRO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_OPERACAO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_OPERACAO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_RESGATE");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_RESGATE", domainValues);

            domainValues = GetDomainValues("LX_FILTRO_TIPO_LOJA");
            if (domainValues.Count > 0)
                result.Add("LX_FILTRO_TIPO_LOJA", domainValues);

            domainValues = GetDomainValues("LX_FILTRO_TIPO_OPERACAO");
            if (domainValues.Count > 0)
                result.Add("LX_FILTRO_TIPO_OPERACAO", domainValues);

            domainValues = GetDomainValues("LX_FILTRO_TIPO_PGTO");
            if (domainValues.Count > 0)
                result.Add("LX_FILTRO_TIPO_PGTO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_LISTA");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_LISTA", domainValues);

            domainValues = GetDomainValues("LX_ESTADO_CIVIL");
            if(domainValues.Count > 0)
                result.Add("LX_ESTADO_CIVIL", domainValues);

            domainValues = GetDomainValues("LX_TIPO_VALIDACAO");
            if(domainValues.Count > 0)
                result.Add("LX_TIPO_VALIDACAO", domainValues);

            domainValues = GetDomainValues("LX_PRIORIDADE_PROMOCAO");
            if (domainValues.Count > 0)
                result.Add("LX_PRIORIDADE_PROMOCAO", domainValues);
                        
            domainValues = GetDomainValues("LX_CODIGO_IDIOMA");
            if(domainValues.Count > 0)
                result.Add("LX_CODIGO_IDIOMA", domainValues);

            domainValues = GetDomainValues("LX_TIPO_OFERTA");
            if(domainValues.Count > 0)
                result.Add("LX_TIPO_OFERTA", domainValues);

            domainValues = GetDomainValues("LX_STATUS_GALRALIO_PEDIDO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_GALRALIO_PEDIDO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_ATENDIMENTO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_ATENDIMENTO", domainValues);

            domainValues = GetDomainValues("LX_FATOR_STK_MOV");
            if(domainValues.Count > 0)
                result.Add("LX_FATOR_STK_MOV", domainValues);

            // LX_TIPO_OPERACAO and the earlier LX_FILTRO_TIPO_OPERACAO are independent names. A
            // caller that needs both must read both keys, because neither lookup returns the
            // other's values.
            domainValues = GetDomainValues("LX_TIPO_OPERACAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_OPERACAO", domainValues);

            domainValues = GetDomainValues("LX_COND_PAGTO_STATUS");
            if (domainValues.Count > 0)
                result.Add("LX_COND_PAGTO_STATUS", domainValues);
            
            domainValues = GetDomainValues("LX_TIPO_COND_PAGTO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_COND_PAGTO", domainValues);

            
            // LX_STATUS_NFE here, and LX_STATUS_NF and LX_STATUS_NF_DOC_FISCAL later, share a
            // prefix. Matching uses the whole string, so none of them can replace another, and
            // each is fetched and added separately.
            domainValues = GetDomainValues("LX_STATUS_NFE");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_NFE", domainValues);

            domainValues = GetDomainValues("LX_TIPO_PARCEIRO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_PARCEIRO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_INTEGRACAO_FISCAL");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_INTEGRACAO_FISCAL", domainValues);

            domainValues = GetDomainValues("LX_ORIGEM_DESCONTO");
            if (domainValues.Count > 0)
                result.Add("LX_ORIGEM_DESCONTO", domainValues);

            domainValues = GetDomainValues("LX_OPERADOR");
            if (domainValues.Count > 0)
                result.Add("LX_OPERADOR", domainValues);

            domainValues = GetDomainValues("LX_TIPO_CODIGO_BARRA");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CODIGO_BARRA", domainValues);

            domainValues = GetDomainValues("LX_TIPO_FISCAL");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_FISCAL", domainValues);

            // LX_ATENDIMENTO_ORIGEM here and LX_ORIGEM_ATENDIMENTO further down are distinct
            // strings with distinct switch cases. Both may be present in the result, each holding
            // what its own GetValues returns.
            domainValues = GetDomainValues("LX_ATENDIMENTO_ORIGEM");
            if (domainValues.Count > 0)
                result.Add("LX_ATENDIMENTO_ORIGEM", domainValues);

            // The switch case for this name has an extra comment, but it still only returns
            // GetValues, so this block follows the same fetch-and-add-if-non-empty rule as the
            // rest.
            domainValues = GetDomainValues("LX_TIPO_ITEM");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_ITEM", domainValues);

            domainValues = GetDomainValues("LX_PEDIDO_ORIGEM");
            if (domainValues.Count > 0)
                result.Add("LX_PEDIDO_ORIGEM", domainValues);

            domainValues = GetDomainValues("LX_STATUS_PEDIDO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_PEDIDO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_ENTREGA");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_ENTREGA", domainValues);

            domainValues = GetDomainValues("LX_TIPO_PEDIDO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_PEDIDO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_OMS");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_OMS", domainValues);

            domainValues = GetDomainValues("LX_VALORIZACAO_PADRAO");
            if (domainValues.Count > 0)
                result.Add("LX_VALORIZACAO_PADRAO", domainValues);

            domainValues = GetDomainValues("LX_INDICADOR_INTERMEDIADOR");
            if (domainValues.Count > 0)
                result.Add("LX_INDICADOR_INTERMEDIADOR", domainValues);

            domainValues = GetDomainValues("LX_FORMA_PAGAMENTO_NFE");
            if (domainValues.Count > 0)
                result.Add("LX_FORMA_PAGAMENTO_NFE", domainValues);

            domainValues = GetDomainValues("LX_BANDEIRA_OPERADORA_CARTAO");
            if (domainValues.Count > 0)
                result.Add("LX_BANDEIRA_OPERADORA_CARTAO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", domainValues);

            // This is the last of the LX_-style names before the mixed-case group. The grouping
            // comments that follow only organise the text; they change neither the order of
            // execution nor the rule applied.
            domainValues = GetDomainValues("LX_STATUS_CANAL_VENDA_LOJA");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_CANAL_VENDA_LOJA", domainValues);

            //Status processa
            domainValues = GetDomainValues("TipoTransacao");
            // From here on, the names are mixed-case words instead of LX_ identifiers. They pass
            // through the same switch with the same exact-match rule, so their capitalisation is
            // part of the name.
            if (domainValues.Count > 0)
                result.Add("TipoTransacao", domainValues);

            domainValues = GetDomainValues("RegraAcesso");
            if (domainValues.Count > 0)
                result.Add("RegraAcesso", domainValues);

            domainValues = GetDomainValues("RegraAcessoColuna");
            if (domainValues.Count > 0)
                result.Add("RegraAcessoColuna", domainValues);

            // TipoObjeto and the later TipoConteudoObjeto are separate labels. One containing the
            // other's letters has no effect on matching.
            domainValues = GetDomainValues("TipoObjeto");
            if (domainValues.Count > 0)
                result.Add("TipoObjeto", domainValues);

            domainValues = GetDomainValues("TipoValidacaoParametro");
            if (domainValues.Count > 0)
                result.Add("TipoValidacaoParametro", domainValues);

            domainValues = GetDomainValues("TipoValorParametro");
            if (domainValues.Count > 0)
                result.Add("TipoValorParametro", domainValues);

            domainValues = GetDomainValues("TipoDocumento");
            if (domainValues.Count > 0)
                result.Add("TipoDocumento", domainValues);

            domainValues = GetDomainValues("TipoExtensao");
            if (domainValues.Count > 0)
                result.Add("TipoExtensao", domainValues);

            domainValues = GetDomainValues("TipoArquivo");
            if (domainValues.Count > 0)
                result.Add("TipoArquivo", domainValues);

            // TipoDado here and LX_TIPO_DADO later are different names backed by different switch
            // cases, so the result can carry both under separate keys.
            domainValues = GetDomainValues("TipoDado");
            if (domainValues.Count > 0)
                result.Add("TipoDado", domainValues);

            domainValues = GetDomainValues("TipoLog");
            if (domainValues.Count > 0)
                result.Add("TipoLog", domainValues);

            domainValues = GetDomainValues("FormatoData");
            if (domainValues.Count > 0)
                result.Add("FormatoData", domainValues);

            //Estrutura

            domainValues = GetDomainValues("TipoConteudoObjeto");
            if (domainValues.Count > 0)
                result.Add("TipoConteudoObjeto", domainValues);

            //Layout

            domainValues = GetDomainValues("TipoLayout");
            // TipoLayout and TipoLayoutDependente are matched as whole strings. A request for one
            // never returns the other's values, and each block adds only its own domain.
            if (domainValues.Count > 0)
                result.Add("TipoLayout", domainValues);

            domainValues = GetDomainValues("PosicaoDaTransacao");
            if (domainValues.Count > 0)
                result.Add("PosicaoDaTransacao", domainValues);

            domainValues = GetDomainValues("TipoLayoutDependente");
            if (domainValues.Count > 0)
                result.Add("TipoLayoutDependente", domainValues);

            domainValues = GetDomainValues("IdAplicativo");
            if (domainValues.Count > 0)
                result.Add("IdAplicativo", domainValues);

            domainValues = GetDomainValues("UsoMultimidia");
            if (domainValues.Count > 0)
                result.Add("UsoMultimidia", domainValues);

            domainValues = GetDomainValues("TipoFiltro");
            if (domainValues.Count > 0)
                result.Add("TipoFiltro", domainValues);

            // Empty domains are skipped, so a consumer expecting a key such as FilterOperator must
            // handle it being absent. That happens whenever the matching GetValues returns no
            // entries.
            domainValues = GetDomainValues("FilterOperator");
            if (domainValues.Count > 0)
                result.Add("FilterOperator", domainValues);

            domainValues = GetDomainValues("FilterCondition");
            if (domainValues.Count > 0)
                result.Add("FilterCondition", domainValues);

            domainValues = GetDomainValues("TipoVerboHttp");
            if (domainValues.Count > 0)
                result.Add("TipoVerboHttp", domainValues);

            domainValues = GetDomainValues("TipoProcedimento");
            if (domainValues.Count > 0)
                result.Add("TipoProcedimento", domainValues);

            domainValues = GetDomainValues("OrigemValorParametro");
            if (domainValues.Count > 0)
                result.Add("OrigemValorParametro", domainValues);

            domainValues = GetDomainValues("LX_INDICADOR_MERCADORIA");
            if (domainValues.Count > 0)
                result.Add("LX_INDICADOR_MERCADORIA", domainValues);

            domainValues = GetDomainValues("LX_EMBALAGEM");
            if (domainValues.Count > 0)
                result.Add("LX_EMBALAGEM", domainValues);


            // This name starts with lower-case letters.
            // GetDomainValues("DmStatusProcessoCalculaEstoque") would fall to the default branch
            // and return an empty dictionary, so the block would add nothing.
            domainValues = GetDomainValues("dmStatusProcessoCalculaEstoque");
            if (domainValues.Count > 0)
                result.Add("dmStatusProcessoCalculaEstoque", domainValues);

            domainValues = GetDomainValues("LX_TIPO_MENSAGEM");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_MENSAGEM", domainValues);

            domainValues = GetDomainValues("LX_AJUSTE_GERA_EM_PROCESSAMENTO");
            if (domainValues.Count > 0)
                result.Add("LX_AJUSTE_GERA_EM_PROCESSAMENTO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_AJUSTE_INTEGRACAO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_AJUSTE_INTEGRACAO", domainValues);

            domainValues = GetDomainValues("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO");
            if (domainValues.Count > 0)
                result.Add("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_CTRL_TIPO_PGTO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CTRL_TIPO_PGTO", domainValues);

            // LX_STATUS_CONFERENCIA_CTRL here and LX_STATUS_CONFERENCIA further down are separate
            // labels. Each is fetched once per call and stored only if non-empty.
            domainValues = GetDomainValues("LX_STATUS_CONFERENCIA_CTRL");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_CONFERENCIA_CTRL", domainValues);

            domainValues = GetDomainValues("LX_TIPO_CONFERENCIA");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CONFERENCIA", domainValues);

            domainValues = GetDomainValues("LX_TIPO_OCORRENCIA");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_OCORRENCIA", domainValues);

            domainValues = GetDomainValues("LX_LOJA_TIPO_AGRUPAMENTO");
            if (domainValues.Count > 0)
                result.Add("LX_LOJA_TIPO_AGRUPAMENTO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_CENARIO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_CENARIO", domainValues);


            domainValues = GetDomainValues("ParametroHierarquia");
            if (domainValues.Count > 0)
                result.Add("ParametroHierarquia", domainValues);

            // A domain needs a switch case before either public method can reach it. It appears in
            // this method's result only if it also has a block here. The case alone makes it
            // available to GetDomainsInfo and GetDomainValues, but not to this method.
            domainValues = GetDomainValues("LX_STATUS_PROCESSO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_PROCESSO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_REMARCACAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_REMARCACAO", domainValues);


            domainValues = GetDomainValues("LX_ORIGEM_MOVIMENTO");
            if (domainValues.Count > 0)
                result.Add("LX_ORIGEM_MOVIMENTO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_REDUCAO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_REDUCAO", domainValues);

            // LX_STATUS_REQUISICAO_ITEM is fetched before LX_STATUS_REQUISICAO. This order only
            // affects when each GetValues runs, not which key receives which values.
            domainValues = GetDomainValues("LX_STATUS_REQUISICAO_ITEM");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_REQUISICAO_ITEM", domainValues);

            domainValues = GetDomainValues("LX_STATUS_REQUISICAO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_REQUISICAO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_AJUSTE");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_AJUSTE", domainValues);

            domainValues = GetDomainValues("LX_METODO_RECONTAGEM");
            if (domainValues.Count > 0)
                result.Add("LX_METODO_RECONTAGEM", domainValues);

            domainValues = GetDomainValues("LX_STATUS_INVENTARIO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_INVENTARIO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_INVENTARIO_SETOR");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_INVENTARIO_SETOR", domainValues);

            domainValues = GetDomainValues("LX_STATUS_CONFERENCIA");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_CONFERENCIA", domainValues);

            domainValues = GetDomainValues("LX_STATUS_CONFRONTO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_CONFRONTO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_ROMANEIO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_ROMANEIO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_EMISSAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_EMISSAO", domainValues);

            domainValues = GetDomainValues("LX_OCORRENCIA_CUSTO");
            if (domainValues.Count > 0)
                result.Add("LX_OCORRENCIA_CUSTO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_DOCUMENTO_ROMANEIO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_DOCUMENTO_ROMANEIO", domainValues);

            domainValues = GetDomainValues("LX_INDICADOR_PRESENCA");
            if (domainValues.Count > 0)
                result.Add("LX_INDICADOR_PRESENCA", domainValues);

            domainValues = GetDomainValues("LX_PROPRIEDADE_STK");
            if (domainValues.Count > 0)
                result.Add("LX_PROPRIEDADE_STK", domainValues);

            domainValues = GetDomainValues("LX_LOJA_SORTIMENTO_METODO");
            if (domainValues.Count > 0)
                result.Add("LX_LOJA_SORTIMENTO_METODO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_GERACAO_COMPRA");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_GERACAO_COMPRA", domainValues);

            // LX_STATUS_INVENTARIO_DOME is a prefix of LX_STATUS_INVENTARIO_DOME_RETORNO. Because
            // equality is on the full string, both resolve to their own types, and writing them in
            // either order gives the same keys.
            domainValues = GetDomainValues("LX_STATUS_INVENTARIO_DOME");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_INVENTARIO_DOME", domainValues);

            domainValues = GetDomainValues("LX_INDICADOR_PROPRIEDADE");
            if (domainValues.Count > 0)
                result.Add("LX_INDICADOR_PROPRIEDADE", domainValues);

            domainValues = GetDomainValues("LX_STATUS_INVENTARIO_DOME_RETORNO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_INVENTARIO_DOME_RETORNO", domainValues);
            
            domainValues = GetDomainValues("LX_STATUS_NF_DOC_FISCAL");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_NF_DOC_FISCAL", domainValues);

            domainValues = GetDomainValues("LX_STATUS_NF");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_NF", domainValues);

            domainValues = GetDomainValues("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO", domainValues);

            domainValues = GetDomainValues("LX_ORIGEM_ATENDIMENTO");
            if (domainValues.Count > 0)
                result.Add("LX_ORIGEM_ATENDIMENTO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_COMISSAO_PERIODO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_COMISSAO_PERIODO", domainValues);

            domainValues = GetDomainValues("LX_COMISSAO_PROCESSO_TIPO");
            if (domainValues.Count > 0)
                result.Add("LX_COMISSAO_PROCESSO_TIPO", domainValues);

            domainValues = GetDomainValues("LX_FUNCAO_VENDEDOR");
            if (domainValues.Count > 0)
                result.Add("LX_FUNCAO_VENDEDOR", domainValues);

            domainValues = GetDomainValues("LX_TIPO_COMISSAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_COMISSAO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE", domainValues);

            domainValues = GetDomainValues("LX_TIPO_NF_RELACAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_NF_RELACAO", domainValues);

            domainValues = GetDomainValues("LX_VERSAO_XML");
            if (domainValues.Count > 0)
                result.Add("LX_VERSAO_XML", domainValues);
            
            // LxImpostoCritica is mixed case among upper-case neighbours. The switch needs exactly
            // this spelling, so LX_IMPOSTO_CRITICA or any other variant would reach the default
            // branch.
            domainValues = GetDomainValues("LxImpostoCritica");
            if (domainValues.Count > 0)
                result.Add("LxImpostoCritica", domainValues);

            domainValues = GetDomainValues("LX_TIPO_DECLARACAO_EXPORTACAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_DECLARACAO_EXPORTACAO", domainValues);

            domainValues = GetDomainValues("LX_NATUREZA_EXPORTACAO");
            if (domainValues.Count > 0)
                result.Add("LX_NATUREZA_EXPORTACAO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_CONHECIMENTO_EMBARQUE");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CONHECIMENTO_EMBARQUE", domainValues);

            domainValues = GetDomainValues("LX_DI_TIPO_DECLARACAO");
            if (domainValues.Count > 0)
                result.Add("LX_DI_TIPO_DECLARACAO", domainValues);

            domainValues = GetDomainValues("LX_DI_TIPO_INTERMEDIO");
            if (domainValues.Count > 0)
                result.Add("LX_DI_TIPO_INTERMEDIO", domainValues);

            domainValues = GetDomainValues("LX_DI_TIPO_TRANSPORTE");
            if (domainValues.Count > 0)
                result.Add("LX_DI_TIPO_TRANSPORTE", domainValues);

            domainValues = GetDomainValues("LX_DI_LOCAL_EXECUCAO");
            if (domainValues.Count > 0)
                result.Add("LX_DI_LOCAL_EXECUCAO", domainValues);

            domainValues = GetDomainValues("LX_STATUS_RECEBIMENTO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_RECEBIMENTO", domainValues);

            domainValues = GetDomainValues("LX_FINALIDADE_EMISSAO_NF");
            if (domainValues.Count > 0)
                result.Add("LX_FINALIDADE_EMISSAO_NF", domainValues);

            domainValues = GetDomainValues("LX_FORMATO_IMPRESSAO");
            if (domainValues.Count > 0)
                result.Add("LX_FORMATO_IMPRESSAO", domainValues);

            domainValues = GetDomainValues("LX_DOCTO_RELACIONADO");
            if (domainValues.Count > 0)
                result.Add("LX_DOCTO_RELACIONADO", domainValues);
            
            domainValues = GetDomainValues("LX_TIPO_COMPLEMENTAR");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_COMPLEMENTAR", domainValues);

            domainValues = GetDomainValues("LX_FORMA_IMPORTACAO");
            if (domainValues.Count > 0)
                result.Add("LX_FORMA_IMPORTACAO", domainValues);
            
            domainValues = GetDomainValues("LX_TIPO_DECLARACAO_IMPORTACAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_DECLARACAO_IMPORTACAO", domainValues);

            domainValues = GetDomainValues("LX_VIA_TRANSPORTE_INTERNACIONAL");
            if (domainValues.Count > 0)
                result.Add("LX_VIA_TRANSPORTE_INTERNACIONAL", domainValues);

            // LX_TIPO_DADO differs from the earlier TipoDado in spelling and case, so the two are
            // fetched through different labels and stored under different keys.
            domainValues = GetDomainValues("LX_TIPO_DADO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_DADO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_METODO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_METODO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_MOVIMENTACAO_SALDO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_MOVIMENTACAO_SALDO", domainValues);
            
            domainValues = GetDomainValues("LX_ORIGEM_ENTRADA");
            if (domainValues.Count > 0)
                result.Add("LX_ORIGEM_ENTRADA", domainValues);

            domainValues = GetDomainValues("LX_INDICADOR_FORMA_PGTO");
            if (domainValues.Count > 0)
                result.Add("LX_INDICADOR_FORMA_PGTO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_RECEITA_DESPESA");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_RECEITA_DESPESA", domainValues);

            domainValues = GetDomainValues("LX_TIPO_NF");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_NF", domainValues);

            domainValues = GetDomainValues("LX_TIPO_CLASSIF_FISCAL");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CLASSIF_FISCAL", domainValues);

            domainValues = GetDomainValues("LX_TIPO_AGRUPADOR_REGRA");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_AGRUPADOR_REGRA", domainValues);

            domainValues = GetDomainValues("LX_TIPO_NUMERACAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_NUMERACAO", domainValues);

            domainValues = GetDomainValues("LX_REGIAO_CFOP");
            if (domainValues.Count > 0)
                result.Add("LX_REGIAO_CFOP", domainValues);

            domainValues = GetDomainValues("LX_TIPO_CFOP");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CFOP", domainValues);

            domainValues = GetDomainValues("LX_ENTRADA_SAIDA");
            if (domainValues.Count > 0)
                result.Add("LX_ENTRADA_SAIDA", domainValues);

            // LX_TIPO_CLASSIF_FISCAL1 differs from LX_TIPO_CLASSIF_FISCAL only by a trailing
            // digit. Each has its own case, so both are fetched and stored separately.
            domainValues = GetDomainValues("LX_TIPO_CLASSIF_FISCAL1");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_CLASSIF_FISCAL1", domainValues);

            domainValues = GetDomainValues("LX_CAMPO");
            if (domainValues.Count > 0)
                result.Add("LX_CAMPO", domainValues);

            domainValues = GetDomainValues("LX_MODALIDADE_BASE");
            if (domainValues.Count > 0)
                result.Add("LX_MODALIDADE_BASE", domainValues);

            domainValues = GetDomainValues("LX_TIPO_APURACAO");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_APURACAO", domainValues);

            domainValues = GetDomainValues("LX_INCIDENCIA");
            if (domainValues.Count > 0)
                result.Add("LX_INCIDENCIA", domainValues);

            domainValues = GetDomainValues("LX_GRUPO_CST");
            if (domainValues.Count > 0)
                result.Add("LX_GRUPO_CST", domainValues);

            domainValues = GetDomainValues("LX_STATUS_CC");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_CC", domainValues);

            domainValues = GetDomainValues("LX_ORIGEM_NF");
            if (domainValues.Count > 0)
                result.Add("LX_ORIGEM_NF", domainValues);

            domainValues = GetDomainValues("LX_STATUS_INUTILIZACAO");
            if (domainValues.Count > 0)
                result.Add("LX_STATUS_INUTILIZACAO", domainValues);

            domainValues = GetDomainValues("LX_TIPO_ITEM_FISCAL");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_ITEM_FISCAL", domainValues);

            // This is the last lookup in the list. A label that exists in the switch but has no
            // block in this method can still be reached through GetDomainsInfo and
            // GetDomainValues, but it never appears in this method's result.
            domainValues = GetDomainValues("LX_TIPO_ACEITE");
            if (domainValues.Count > 0)
                result.Add("LX_TIPO_ACEITE", domainValues);

            // The result is never null. It is empty only if every listed domain came back empty,
            // and it holds at most one entry per block above.
            return result;
        }

        /// <summary>
        /// Gera as informações do domínio solicitado
        /// </summary>
        /// <param name="domainName">Nome do domínio</param>
        /// <returns>Informação do domínio</returns>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            // C# string switch rules apply: exact, ordinal, case-sensitive equality against each
            // label. A null domainName matches no label, so it goes to default and returns an
            // empty dictionary instead of throwing. Duplicate labels would not compile, so each
            // name maps to exactly one type.
            switch (domainName)
            {
                // Every case returns whatever the named type's static GetValues returns, with no
                // copying, filtering or quote removal here. Quote removal happens only in
                // GetDomainsInfo, after the lookup.
                case "LX_STATUS_PONTEIRO":
                    return LX_STATUS_PONTEIRO.GetValues();
                case "LX_TIPO_PONTEIRO":
                    return LX_TIPO_PONTEIRO.GetValues();
                case "LX_PFJ_FISICA_JURIDICA":
                    return LX_PFJ_FISICA_JURIDICA.GetValues();
                case "LX_TIPO_LOGRADOURO":
                    return LX_TIPO_LOGRADOURO.GetValues();
                // This label leads to its own type, separate from LX_TIPO_LOGRADOURO, so the two
                // names never share a result through this switch.
                case "LxTipoLogradouro":
                    return LxTipoLogradouro.GetValues();
                case "LX_VIA_TRANSPORTE":
                    return LX_VIA_TRANSPORTE.GetValues();
                case "LX_TIPO_TELEFONE":
                    return LX_TIPO_TELEFONE.GetValues();
                case "LX_TIPO_END_ELETRONICO":
                    return LX_TIPO_END_ELETRONICO.GetValues();
                case "LX_TIPO_ENDERECO":
                    return LX_TIPO_ENDERECO.GetValues();
                case "LX_MODALIDADE_FRETE":
                    return LX_MODALIDADE_FRETE.GetValues();
                case "LX_GRUPO_RELACAO_TIPO":
                    return LX_GRUPO_RELACAO_TIPO.GetValues();
                // LX_TIPO_CARTAO and dmvLxTipoCartao each have their own label and type. A request
                // for one never falls through to the other, because every case ends with return.
                case "LX_TIPO_CARTAO":
                    return LX_TIPO_CARTAO.GetValues();
                case "LX_STATUS_ARTIGO":
                    return LX_STATUS_ARTIGO.GetValues();
                case "LX_CODIGO_ITEM_FISCAL":
                    return LX_CODIGO_ITEM_FISCAL.GetValues();
                case "LX_STATUS_LOJA":
                    return LX_STATUS_LOJA.GetValues();
                case "LX_STATUS_ACAO":
                    return LX_STATUS_ACAO.GetValues();
                case "LX_STATUS_COLETA":
                    return LX_STATUS_COLETA.GetValues();
                case "LX_STATUS_COLETA_ITEM":
                    return LX_STATUS_COLETA_ITEM.GetValues();
                // The label text is the only link between a requested name and a type. Here, as in
                // the other cases, it matches the type name, but renaming a type does not rename
                // its label or the literals in GetAllDomainsInfo that callers depend on.
                case "dmvDias":
                    return dmvDias.GetValues();
                case "dmvLxTipoCartao":
                    return dmvLxTipoCartao.GetValues();
                case "GiftTipoRequisicao":
                    return GiftTipoRequisicao.GetValues();
                case "ProvedorGiftCard":
                    return ProvedorGiftCard.GetValues();
                // DmvPjpf starts with an upper-case D, while dmvDias and dmvLxTipoCartao start
                // with a lower-case d. Callers must send each with its own capitalisation.
                case "DmvPjpf":
                    return DmvPjpf.GetValues();
                case "LX_TABELA_ATRIBUTO":
                    return LX_TABELA_ATRIBUTO.GetValues();
                case "LX_SEXO":
                    return LX_SEXO.GetValues();
                case "LX_TIPO_PRECO":
                    return LX_TIPO_PRECO.GetValues();
                case "LX_TIPO_ATENDIMENTO":
                    return LX_TIPO_ATENDIMENTO.GetValues();
                case "LX_STATUS_REGISTRO":
                    return LX_STATUS_REGISTRO.GetValues();
                case "LX_STATUS_OPERACAO":
                    return LX_STATUS_OPERACAO.GetValues();
                case "LX_TIPO_RESGATE":
                    return LX_TIPO_RESGATE.GetValues();
                case "LX_FILTRO_TIPO_LOJA":
                    return LX_FILTRO_TIPO_LOJA.GetValues();
                case "LX_FILTRO_TIPO_OPERACAO":
                    return LX_FILTRO_TIPO_OPERACAO.GetValues();
                case "LX_FILTRO_TIPO_PGTO":
                    return LX_FILTRO_TIPO_PGTO.GetValues();
                case "LX_TIPO_LISTA":
                    return LX_TIPO_LISTA.GetValues();
                case "LX_ESTADO_CIVIL":
                    return LX_ESTADO_CIVIL.GetValues();
                case "LX_TIPO_VALIDACAO":
                    return LX_TIPO_VALIDACAO.GetValues();
                case "LX_PRIORIDADE_PROMOCAO":
                    return LX_PRIORIDADE_PROMOCAO.GetValues();
                case "LX_CODIGO_IDIOMA":
                    return LX_CODIGO_IDIOMA.GetValues();
                case "LX_TIPO_OFERTA":
                    return LX_TIPO_OFERTA.GetValues();
                case "LX_STATUS_GALRALIO_PEDIDO":
                    return LX_STATUS_GALRALIO_PEDIDO.GetValues();
                case "LX_STATUS_ATENDIMENTO":
                    return LX_STATUS_ATENDIMENTO.GetValues();
                case "LX_FATOR_STK_MOV":
                    return LX_FATOR_STK_MOV.GetValues();
                case "LX_TIPO_OPERACAO":
                    return LX_TIPO_OPERACAO.GetValues();
                case "LX_COND_PAGTO_STATUS":
                    return LX_COND_PAGTO_STATUS.GetValues();
                case "LX_TIPO_COND_PAGTO":
                    return LX_TIPO_COND_PAGTO.GetValues();
                // LX_STATUS_NFE is matched in full, so a request for LX_STATUS_NF never reaches
                // this case, and the reverse is also true.
                case "LX_STATUS_NFE":
                    return LX_STATUS_NFE.GetValues();
                case "LX_TIPO_PARCEIRO":
                    return LX_TIPO_PARCEIRO.GetValues();
                case "LX_STATUS_INTEGRACAO_FISCAL":
                    return LX_STATUS_INTEGRACAO_FISCAL.GetValues();
                case "LX_ORIGEM_DESCONTO":
                    return LX_ORIGEM_DESCONTO.GetValues();
                case "LX_OPERADOR":
                    return LX_OPERADOR.GetValues();
                case "LX_TIPO_CODIGO_BARRA":
                    return LX_TIPO_CODIGO_BARRA.GetValues();
                case "LX_TIPO_FISCAL":
                    return LX_TIPO_FISCAL.GetValues();
                case "LX_ATENDIMENTO_ORIGEM":
                    return LX_ATENDIMENTO_ORIGEM.GetValues();
                // Like the other labels, this case returns the type's GetValues unchanged. Both
                // public callers treat its result the same way as every other domain.
                case "LX_TIPO_ITEM":
                    //Passando todas as informações do domínio
                    return LX_TIPO_ITEM.GetValues();
                case "LX_PEDIDO_ORIGEM":
                    return LX_PEDIDO_ORIGEM.GetValues();
                case "LX_STATUS_PEDIDO":
                    return LX_STATUS_PEDIDO.GetValues();
                case "LX_TIPO_ENTREGA":
                    return LX_TIPO_ENTREGA.GetValues();
                case "LX_TIPO_PEDIDO":
                    return LX_TIPO_PEDIDO.GetValues();
                case "LX_TIPO_OMS":
                    return LX_TIPO_OMS.GetValues();
                case "LX_VALORIZACAO_PADRAO":
                    return LX_VALORIZACAO_PADRAO.GetValues();
                case "LX_INDICADOR_INTERMEDIADOR":
                    return LX_INDICADOR_INTERMEDIADOR.GetValues();
                case "LX_FORMA_PAGAMENTO_NFE":
                    return LX_FORMA_PAGAMENTO_NFE.GetValues();
                case "LX_BANDEIRA_OPERADORA_CARTAO":
                    return LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
                case "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO":
                    return LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
                case "LX_STATUS_CANAL_VENDA_LOJA":
                    return LX_STATUS_CANAL_VENDA_LOJA.GetValues();
                //Status processa
                case "TipoTransacao":
                    // Labels from here on are mixed-case words instead of LX_ names. Requests for
                    // them must use the same capitalisation, or they reach the default branch.
                    return TipoTransacao.GetValues();
                case "RegraAcesso":
                    return RegraAcesso.GetValues();
                case "RegraAcessoColuna":
                    return RegraAcessoColuna.GetValues();
                case "TipoObjeto":
                    return TipoObjeto.GetValues();
                case "TipoValidacaoParametro":
                    return TipoValidacaoParametro.GetValues();
                case "TipoValorParametro":
                    return TipoValorParametro.GetValues();
                case "TipoDocumento":
                    return TipoDocumento.GetValues();
                case "TipoExtensao":
                    return TipoExtensao.GetValues();
                case "TipoArquivo":
                    return TipoArquivo.GetValues();
                // TipoDado and the later LX_TIPO_DADO are separate labels, so callers choose
                // between two different types by the exact string they send.
                case "TipoDado":
                    return TipoDado.GetValues();
                case "TipoLog":
                    return TipoLog.GetValues();
                case "FormatoData":
                    return FormatoData.GetValues();
                //Estrutura
                case "TipoConteudoObjeto":
                    return TipoConteudoObjeto.GetValues();
                //Layout
                case "TipoLayout":
                    return TipoLayout.GetValues();
                case "PosicaoDaTransacao":
                    return PosicaoDaTransacao.GetValues();
                case "TipoLayoutDependente":
                    return TipoLayoutDependente.GetValues();
                case "IdAplicativo":
                    return IdAplicativo.GetValues();
                case "UsoMultimidia":
                    return UsoMultimidia.GetValues();
                case "TipoFiltro":
                    return TipoFiltro.GetValues();
                // FilterOperator and FilterCondition are matched with the same exact ordinal
                // comparison as every other label. Lower-case or spaced variants of these names
                // return an empty dictionary.
                case "FilterOperator":
                    return FilterOperator.GetValues();
                case "FilterCondition":
                    return FilterCondition.GetValues();
                case "TipoVerboHttp":
                    return TipoVerboHttp.GetValues();
                case "TipoProcedimento":
                    return TipoProcedimento.GetValues();
                case "OrigemValorParametro":
                    return OrigemValorParametro.GetValues();
                case "LX_INDICADOR_MERCADORIA":
                    return LX_INDICADOR_MERCADORIA.GetValues();
                case "LX_EMBALAGEM":
                    return LX_EMBALAGEM.GetValues();
                // The lower-case start of this label is significant: only
                // dmStatusProcessoCalculaEstoque, spelled exactly this way, reaches this type.
                case "dmStatusProcessoCalculaEstoque":
                    return dmStatusProcessoCalculaEstoque.GetValues();
                case "LX_TIPO_MENSAGEM":
                    return LX_TIPO_MENSAGEM.GetValues();
                case "LX_AJUSTE_GERA_EM_PROCESSAMENTO":
                    return LX_AJUSTE_GERA_EM_PROCESSAMENTO.GetValues();
                case "LX_STATUS_AJUSTE_INTEGRACAO":
                    return LX_STATUS_AJUSTE_INTEGRACAO.GetValues();
                case "LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO":
                    return LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO.GetValues();
                case "LX_TIPO_CTRL_TIPO_PGTO":
                    return LX_TIPO_CTRL_TIPO_PGTO.GetValues();
                case "LX_STATUS_CONFERENCIA_CTRL":
                    return LX_STATUS_CONFERENCIA_CTRL.GetValues();
                case "LX_TIPO_CONFERENCIA":
                    return LX_TIPO_CONFERENCIA.GetValues();
                case "LX_TIPO_OCORRENCIA":
                    return LX_TIPO_OCORRENCIA.GetValues();
                case "LX_LOJA_TIPO_AGRUPAMENTO":
                    return LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
                case "LX_STATUS_CENARIO":
                    return LX_STATUS_CENARIO.GetValues();
                case "ParametroHierarquia":
                    return ParametroHierarquia.GetValues();
                case "LX_STATUS_PROCESSO":
                    return LX_STATUS_PROCESSO.GetValues();
                case "LX_TIPO_REMARCACAO":
                    return LX_TIPO_REMARCACAO.GetValues();
                case "LX_ORIGEM_MOVIMENTO":
                    return LX_ORIGEM_MOVIMENTO.GetValues();
                case "LX_STATUS_REDUCAO":
                    return LX_STATUS_REDUCAO.GetValues();
                case "LX_STATUS_REQUISICAO_ITEM":
                    return LX_STATUS_REQUISICAO_ITEM.GetValues();
                case "LX_STATUS_REQUISICAO":
                    return LX_STATUS_REQUISICAO.GetValues();
                case "LX_TIPO_AJUSTE":
                    return LX_TIPO_AJUSTE.GetValues();
                case "LX_METODO_RECONTAGEM":
                    return LX_METODO_RECONTAGEM.GetValues();
                case "LX_STATUS_INVENTARIO":
                    return LX_STATUS_INVENTARIO.GetValues();    
                case "LX_STATUS_INVENTARIO_SETOR":
                    return LX_STATUS_INVENTARIO_SETOR.GetValues(); 
                case "LX_STATUS_CONFERENCIA":
                    return LX_STATUS_CONFERENCIA.GetValues(); 
                case "LX_STATUS_CONFRONTO":
                    return LX_STATUS_CONFRONTO.GetValues(); 
                case "LX_STATUS_ROMANEIO":
                    return LX_STATUS_ROMANEIO.GetValues(); 
                case "LX_TIPO_EMISSAO":
                    return LX_TIPO_EMISSAO.GetValues(); 
                case "LX_OCORRENCIA_CUSTO":
                    return LX_OCORRENCIA_CUSTO.GetValues(); 
                case "LX_STATUS_DOCUMENTO_ROMANEIO":
                    return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues(); 
                case "LX_INDICADOR_PRESENCA":
                    return LX_INDICADOR_PRESENCA.GetValues();
                case "LX_PROPRIEDADE_STK":
                    return LX_PROPRIEDADE_STK.GetValues();
                case "LX_LOJA_SORTIMENTO_METODO":
                    return LX_LOJA_SORTIMENTO_METODO.GetValues();
                case "LX_STATUS_GERACAO_COMPRA":
                    return LX_STATUS_GERACAO_COMPRA.GetValues(); 
                // LX_STATUS_INVENTARIO_DOME and LX_STATUS_INVENTARIO_DOME_RETORNO are separate
                // labels. Because matching uses the whole string, one never catches requests meant
                // for the other.
                case "LX_STATUS_INVENTARIO_DOME":
                    return LX_STATUS_INVENTARIO_DOME.GetValues(); 
                case "LX_INDICADOR_PROPRIEDADE":
                    return LX_INDICADOR_PROPRIEDADE.GetValues();
                case "LX_STATUS_INVENTARIO_DOME_RETORNO":
                    return LX_STATUS_INVENTARIO_DOME_RETORNO.GetValues();
                case "LX_STATUS_NF_DOC_FISCAL":
                    return LX_STATUS_NF_DOC_FISCAL.GetValues();
                // LX_STATUS_NF is a separate label from LX_STATUS_NFE and LX_STATUS_NF_DOC_FISCAL,
                // and each returns only its own type's values.
                case "LX_STATUS_NF":
                    return LX_STATUS_NF.GetValues();
                case "LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO":
                    return LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO.GetValues();
                case "LX_ORIGEM_ATENDIMENTO":
                    return LX_ORIGEM_ATENDIMENTO.GetValues();
                case "LX_STATUS_COMISSAO_PERIODO":
                    return LX_STATUS_COMISSAO_PERIODO.GetValues();
                case "LX_COMISSAO_PROCESSO_TIPO":
                    return LX_COMISSAO_PROCESSO_TIPO.GetValues();
                case "LX_FUNCAO_VENDEDOR":
                    return LX_FUNCAO_VENDEDOR.GetValues();
                case "LX_TIPO_COMISSAO":
                    return LX_TIPO_COMISSAO.GetValues();
                case "LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE":
                    return LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE.GetValues();
                case "LX_TIPO_NF_RELACAO":
                    return LX_TIPO_NF_RELACAO.GetValues();
                case "LX_VERSAO_XML":
                    return LX_VERSAO_XML.GetValues();

                // LxImpostoCritica is the only label with this exact spelling. A request in
                // upper-case LX_ style does not reach it.
                case "LxImpostoCritica":
                    return LxImpostoCritica.GetValues();
                case "LX_TIPO_DECLARACAO_EXPORTACAO":
                    return LX_TIPO_DECLARACAO_EXPORTACAO.GetValues();
                case "LX_NATUREZA_EXPORTACAO":
                    return LX_NATUREZA_EXPORTACAO.GetValues();
                case "LX_TIPO_CONHECIMENTO_EMBARQUE":
                    return LX_TIPO_CONHECIMENTO_EMBARQUE.GetValues();
                case "LX_DI_TIPO_DECLARACAO":
                    return LX_DI_TIPO_DECLARACAO.GetValues();
                case "LX_DI_TIPO_INTERMEDIO":
                    return LX_DI_TIPO_INTERMEDIO.GetValues();
                case "LX_DI_TIPO_TRANSPORTE":
                    return LX_DI_TIPO_TRANSPORTE.GetValues();
                case "LX_DI_LOCAL_EXECUCAO":
                    return LX_DI_LOCAL_EXECUCAO.GetValues();
                case "LX_STATUS_RECEBIMENTO":
                    return LX_STATUS_RECEBIMENTO.GetValues();
                case "LX_FINALIDADE_EMISSAO_NF":
                    return LX_FINALIDADE_EMISSAO_NF.GetValues();
                case "LX_FORMATO_IMPRESSAO":
                    return LX_FORMATO_IMPRESSAO.GetValues();
                case "LX_DOCTO_RELACIONADO":
                    return LX_DOCTO_RELACIONADO.GetValues();
                case "LX_TIPO_COMPLEMENTAR":
                    return LX_TIPO_COMPLEMENTAR.GetValues();
                case "LX_FORMA_IMPORTACAO":
                    return LX_FORMA_IMPORTACAO.GetValues();
                case "LX_TIPO_DECLARACAO_IMPORTACAO":
                    return LX_TIPO_DECLARACAO_IMPORTACAO.GetValues();
                case "LX_VIA_TRANSPORTE_INTERNACIONAL":
                    return LX_VIA_TRANSPORTE_INTERNACIONAL.GetValues();
                case "LX_TIPO_DADO":
                    return LX_TIPO_DADO.GetValues();
                case "LX_TIPO_METODO":
                    return LX_TIPO_METODO.GetValues();
                case "LX_TIPO_MOVIMENTACAO_SALDO":
                    return LX_TIPO_MOVIMENTACAO_SALDO.GetValues();
                case "LX_ORIGEM_ENTRADA":
                    return LX_ORIGEM_ENTRADA.GetValues();
                case "LX_INDICADOR_FORMA_PGTO":
                    return LX_INDICADOR_FORMA_PGTO.GetValues();
                case "LX_TIPO_RECEITA_DESPESA":
                    return LX_TIPO_RECEITA_DESPESA.GetValues();
                case "LX_TIPO_NF":
                    return LX_TIPO_NF.GetValues();
                case "LX_TIPO_CLASSIF_FISCAL":
                    return LX_TIPO_CLASSIF_FISCAL.GetValues();
                case "LX_TIPO_AGRUPADOR_REGRA":
                    return LX_TIPO_AGRUPADOR_REGRA.GetValues();
                case "LX_TIPO_NUMERACAO":
                    return LX_TIPO_NUMERACAO.GetValues();
                case "LX_REGIAO_CFOP":
                    return LX_REGIAO_CFOP.GetValues();
                case "LX_TIPO_CFOP":
                    return LX_TIPO_CFOP.GetValues();
                case "LX_ENTRADA_SAIDA":
                    return LX_ENTRADA_SAIDA.GetValues();
                // The trailing digit makes this label distinct from LX_TIPO_CLASSIF_FISCAL, so a
                // request with or without the 1 picks a different type.
                case "LX_TIPO_CLASSIF_FISCAL1":
                    return LX_TIPO_CLASSIF_FISCAL1.GetValues();
                case "LX_CAMPO":
                    return LX_CAMPO.GetValues();
                case "LX_MODALIDADE_BASE":
                    return LX_MODALIDADE_BASE.GetValues();
                case "LX_TIPO_APURACAO":
                    return LX_TIPO_APURACAO.GetValues();
                case "LX_INCIDENCIA":
                    return LX_INCIDENCIA.GetValues();
                case "LX_GRUPO_CST":
                    return LX_GRUPO_CST.GetValues();
                case "LX_STATUS_CC":
                    return LX_STATUS_CC.GetValues();
                case "LX_ORIGEM_NF":
                    return LX_ORIGEM_NF.GetValues();
                case "LX_STATUS_INUTILIZACAO":
                    return LX_STATUS_INUTILIZACAO.GetValues();
                case "LX_TIPO_ITEM_FISCAL":
                    return LX_TIPO_ITEM_FISCAL.GetValues();
                // This is the final named case. Any domain added to the switch after it also
                // becomes available to GetDomainsInfo without further changes, but
                // GetAllDomainsInfo returns it only if it also gets a block there.
                case "LX_TIPO_ACEITE":
                    return LX_TIPO_ACEITE.GetValues();
                // Any name without a label, whether misspelled, differently cased, padded with
                // spaces, or null, gives a new empty dictionary. Both callers treat an empty
                // result as nothing to add, so unknown names never raise errors. Each call creates
                // a new instance, so a caller that changes it affects no other caller.
                default:
                    return new Dictionary<string, string>();
            }
        }
    }
}
