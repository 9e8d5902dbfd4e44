/*
 * Looks up fixed key/value tables by domain name and returns them in two shapes. GetDomainValues
 * is the single dispatch point: a case-sensitive string switch sends each known name to that
 * domain type's GetValues and gives any other name a new empty dictionary. GetDomainsInfo takes a
 * comma-separated list of names, resolves each through that switch and flattens every pair into a
 * "name#key#value" string with quote characters removed from the value. GetAllDomainsInfo runs a
 * fixed list of names through the same switch and nests each non-empty table under its name. No
 * results are cached in these methods, so every call asks the domain types again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Domains
{
    /// <summary>
    /// Every member is static and the class has no fields, so its methods share no state, can be
    /// called in any order, and return only what the domain types' GetValues calls produce at that
    /// moment.
    /// </summary>
    public class DomainHelper
    {
        
        /// <summary>
        /// Flattens the requested domains into one string array, so a caller can pass several names
        /// in one argument and get back a single list. The argument must not be null, because Split
        /// is called on it directly and a null reference throws before any lookup. Worked example
        /// with a hypothetical table: for "LX_SEXO,,FOO", where LX_SEXO holds one pair with key K
        /// and value a"b'c, the split yields LX_SEXO and FOO. FOO matches no case and adds nothing,
        /// so the result is the single string LX_SEXO#K#abc.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            // Entries are appended in output order: first by the position of the name in the
            // input, then by each table's own enumeration order. A List is used because the final
            // count is not known until every name has been resolved.
            List<string> domainValues = new List<string>();
            // Only commas separate names, and RemoveEmptyEntries drops the empty pieces left by
            // doubled, leading or trailing commas. Spaces are not trimmed, so "LX_SEXO,
            // LX_TIPO_PRECO" produces " LX_TIPO_PRECO" with a leading space. That string matches
            // no case label and contributes nothing. A name repeated in the input is looked up
            // again and its entries are emitted twice, because nothing removes duplicates.
            foreach (string domainName in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // An unknown or misspelled name does not raise an error here. It reaches the
                // default branch of GetDomainValues and comes back as an empty dictionary, so a
                // bad name can only be noticed when its entries are missing from the output.
                var domain = GetDomainValues(domainName);
                // An empty table adds no entries. The whole call can therefore return an empty
                // array when every requested name is unknown or has no values.
                if (domain.Count > 0)
                {
                    // Pairs are written in whatever order the returned dictionary enumerates them.
                    // Dictionary does not promise an order, so callers should not depend on the
                    // positions of entries within a domain.
                    foreach (var item in domain)
                    {
                        // Each pair is written as domain name, key and value joined by '#'. Both
                        // double and single quote characters are removed from the value, but the
                        // name and key are passed through untouched. For a value of x'y"z the
                        // written value is xyz. No escaping is applied, so a '#' that is already
                        // in a key or value stays in the string as it is. Replace is called on the
                        // value, so each value must be non-null.
                        domainValues.Add($"{domainName}#{item.Key}#{item.Value.Replace("\"", "").Replace("'","")}");
                    }
                }
            }
            // ToArray copies the list into a new array. The result is never null: when nothing
            // matched it is an empty array.
            return domainValues.ToArray();
        }
        
        /// <summary>
        /// Builds one nested map of every domain named in the list below: outer key is the domain
        /// name, inner dictionary is that domain's key/value table. A domain whose table is empty
        /// is left out entirely rather than stored as an empty entry, so callers must check for
        /// presence with ContainsKey or TryGetValue. The outer dictionary uses the default string
        /// comparer, so its keys are case-sensitive. If any GetValues call throws, the exception
        /// escapes and the tables already gathered are lost, because there is no catch here.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            // Filled in insertion order by the blocks below. Dictionary does not promise that
            // enumeration follows insertion order, so order should not be treated as meaningful.
            var domains = new Dictionary<string, Dictionary<string, string>>();
            // Every block follows the same pattern: query one name, test the count, add it under
            // the same literal. The local variable is reassigned each time. That does not affect
            // tables already stored, because Add keeps its own reference to the earlier dictionary
            // object. Each literal must match a case label in GetDomainValues exactly. A name with
            // no matching case falls to the default branch, returns an empty table and is skipped
            // without any error.
            var domain = GetDomainValues("LX_VERSAO_XML");
            // This guard assumes GetValues returns a dictionary. A null return would throw when
            // Count is read.
            if (domain.Count > 0)
            {
                // Dictionary.Add throws ArgumentException if the key is already present. Each name
                // may therefore appear only once in this list, because a repeated name with a
                // non-empty table would fail at its second Add. This differs from GetDomainsInfo,
                // which accepts repeats.
                domains.Add("LX_VERSAO_XML", domain);
            }
            
            // This name is mixed-case with no underscores. It must be written exactly as its case
            // label, because both the switch and the outer dictionary compare whole strings with
            // case sensitivity.
            domain = GetDomainValues("LxImpostoCritica");
            if (domain.Count > 0)
            {
                domains.Add("LxImpostoCritica", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_DECLARACAO_EXPORTACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_DECLARACAO_EXPORTACAO", domain);
            }
            
            domain = GetDomainValues("LX_NATUREZA_EXPORTACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_NATUREZA_EXPORTACAO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_CONHECIMENTO_EMBARQUE");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CONHECIMENTO_EMBARQUE", domain);
            }
            
            // LX_DI_TIPO_DECLARACAO, LX_DI_TIPO_INTERMEDIO, LX_DI_TIPO_TRANSPORTE and
            // LX_DI_LOCAL_EXECUCAO are four separate lookups stored under four separate keys.
            // Sharing a prefix groups nothing in the result.
            domain = GetDomainValues("LX_DI_TIPO_DECLARACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_DI_TIPO_DECLARACAO", domain);
            }
            
            domain = GetDomainValues("LX_DI_TIPO_INTERMEDIO");
            if (domain.Count > 0)
            {
                domains.Add("LX_DI_TIPO_INTERMEDIO", domain);
            }
            
            domain = GetDomainValues("LX_DI_TIPO_TRANSPORTE");
            if (domain.Count > 0)
            {
                domains.Add("LX_DI_TIPO_TRANSPORTE", domain);
            }
            
            domain = GetDomainValues("LX_DI_LOCAL_EXECUCAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_DI_LOCAL_EXECUCAO", domain);
            }
            
            domain = GetDomainValues("LX_MODALIDADE_FRETE");
            if (domain.Count > 0)
            {
                domains.Add("LX_MODALIDADE_FRETE", domain);
            }
            
            // LX_STATUS_NFE and LX_STATUS_NF, queried much further down, are separate keys. One
            // being a prefix of the other has no effect, because the switch and Dictionary match
            // entire strings only.
            domain = GetDomainValues("LX_STATUS_NFE");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_NFE", domain);
            }
            
            // The list later also queries LX_STATUS_RECEBIMENTO_IMP_FAKE and
            // LX_STATUS_RECEBIMENTO_FAKE. Each has its own case label and its own key, so all
            // three tables can appear together in the result.
            domain = GetDomainValues("LX_STATUS_RECEBIMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_RECEBIMENTO", domain);
            }
            
            domain = GetDomainValues("LX_FINALIDADE_EMISSAO_NF");
            if (domain.Count > 0)
            {
                domains.Add("LX_FINALIDADE_EMISSAO_NF", domain);
            }
            
            domain = GetDomainValues("LX_FORMATO_IMPRESSAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_FORMATO_IMPRESSAO", domain);
            }
            
            // LX_VIA_TRANSPORTE and LX_VIA_TRANSPORTE_INTERNACIONAL, queried later, resolve to
            // different types through different case labels, so each has its own table and key.
            domain = GetDomainValues("LX_VIA_TRANSPORTE");
            if (domain.Count > 0)
            {
                domains.Add("LX_VIA_TRANSPORTE", domain);
            }
            
            domain = GetDomainValues("LX_PFJ_FISICA_JURIDICA");
            if (domain.Count > 0)
            {
                domains.Add("LX_PFJ_FISICA_JURIDICA", domain);
            }
            
            domain = GetDomainValues("LX_DOCTO_RELACIONADO");
            if (domain.Count > 0)
            {
                domains.Add("LX_DOCTO_RELACIONADO", domain);
            }
            
            domain = GetDomainValues("LX_PROPRIEDADE_STK");
            if (domain.Count > 0)
            {
                domains.Add("LX_PROPRIEDADE_STK", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_NF_RELACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_NF_RELACAO", domain);
            }
            
            domain = GetDomainValues("LX_INDICADOR_PRESENCA");
            if (domain.Count > 0)
            {
                domains.Add("LX_INDICADOR_PRESENCA", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_OPERACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_OPERACAO", domain);
            }
            
            domain = GetDomainValues("LX_COND_PAGTO_STATUS");
            if (domain.Count > 0)
            {
                domains.Add("LX_COND_PAGTO_STATUS", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_COND_PAGTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_COND_PAGTO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_COMPLEMENTAR");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_COMPLEMENTAR", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_INTEGRACAO_FISCAL");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_INTEGRACAO_FISCAL", domain);
            }
            
            domain = GetDomainValues("LX_FORMA_IMPORTACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_FORMA_IMPORTACAO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_DECLARACAO_IMPORTACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_DECLARACAO_IMPORTACAO", domain);
            }
            
            domain = GetDomainValues("LX_VIA_TRANSPORTE_INTERNACIONAL");
            if (domain.Count > 0)
            {
                domains.Add("LX_VIA_TRANSPORTE_INTERNACIONAL", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_ENDERECO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_ENDERECO", domain);
            }
            
            domain = GetDomainValues("LX_FORMA_PAGAMENTO_NFE");
            if (domain.Count > 0)
            {
                domains.Add("LX_FORMA_PAGAMENTO_NFE", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", domain);
            }
            
            domain = GetDomainValues("LX_BANDEIRA_OPERADORA_CARTAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_BANDEIRA_OPERADORA_CARTAO", domain);
            }
            
            // LX_TIPO_DADO and TipoDado, queried later, are different strings. They reach
            // different GetValues calls and may both be stored; renaming one to the other's
            // spelling would cause a duplicate-key ArgumentException at Add.
            domain = GetDomainValues("LX_TIPO_DADO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_DADO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_METODO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_METODO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_MOVIMENTACAO_SALDO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_MOVIMENTACAO_SALDO", domain);
            }
            
            domain = GetDomainValues("LX_ORIGEM_ENTRADA");
            if (domain.Count > 0)
            {
                domains.Add("LX_ORIGEM_ENTRADA", domain);
            }
            
            domain = GetDomainValues("LX_INDICADOR_FORMA_PGTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_INDICADOR_FORMA_PGTO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_RECEITA_DESPESA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_RECEITA_DESPESA", domain);
            }
            
            domain = GetDomainValues("LX_INDICADOR_INTERMEDIADOR");
            if (domain.Count > 0)
            {
                domains.Add("LX_INDICADOR_INTERMEDIADOR", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_NF");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_NF", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_OBS_FISCO_CONT");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_OBS_FISCO_CONT", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_NOTA_DEBITO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_NOTA_DEBITO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_NOTA_CREDITO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_NOTA_CREDITO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_GERACAO_NOTA_SIMBOLICA");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_GERACAO_NOTA_SIMBOLICA", domain);
            }
            
            // LX_TIPO_CLASSIF_FISCAL and LX_TIPO_CLASSIF_FISCAL1 further down are distinct names
            // with distinct case labels. Removing the trailing digit from the second one would
            // make its Add collide with this key.
            domain = GetDomainValues("LX_TIPO_CLASSIF_FISCAL");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CLASSIF_FISCAL", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_AGRUPADOR_REGRA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_AGRUPADOR_REGRA", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_NUMERACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_NUMERACAO", domain);
            }
            
            domain = GetDomainValues("LX_REGIAO_CFOP");
            if (domain.Count > 0)
            {
                domains.Add("LX_REGIAO_CFOP", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_CFOP");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CFOP", domain);
            }
            
            domain = GetDomainValues("LX_FATOR_STK_MOV");
            if (domain.Count > 0)
            {
                domains.Add("LX_FATOR_STK_MOV", domain);
            }
            
            domain = GetDomainValues("LX_ENTRADA_SAIDA");
            if (domain.Count > 0)
            {
                domains.Add("LX_ENTRADA_SAIDA", domain);
            }
            
            // The trailing digit is part of the key. Callers must ask for LX_TIPO_CLASSIF_FISCAL1
            // exactly to get this table.
            domain = GetDomainValues("LX_TIPO_CLASSIF_FISCAL1");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CLASSIF_FISCAL1", domain);
            }
            
            domain = GetDomainValues("LX_OPERADOR");
            if (domain.Count > 0)
            {
                domains.Add("LX_OPERADOR", domain);
            }
            
            domain = GetDomainValues("LX_CAMPO");
            if (domain.Count > 0)
            {
                domains.Add("LX_CAMPO", domain);
            }
            
            domain = GetDomainValues("LX_MODALIDADE_BASE");
            if (domain.Count > 0)
            {
                domains.Add("LX_MODALIDADE_BASE", domain);
            }
            
            // LxTipoLogradouro and LX_TIPO_LOGRADOURO, queried later, differ in case and
            // underscores, so the case-sensitive comparisons keep them as two separate entries
            // with possibly different tables.
            domain = GetDomainValues("LxTipoLogradouro");
            if (domain.Count > 0)
            {
                domains.Add("LxTipoLogradouro", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_APURACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_APURACAO", domain);
            }
            
            domain = GetDomainValues("LX_INCIDENCIA");
            if (domain.Count > 0)
            {
                domains.Add("LX_INCIDENCIA", domain);
            }
            
            domain = GetDomainValues("LX_GRUPO_CST");
            if (domain.Count > 0)
            {
                domains.Add("LX_GRUPO_CST", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_CC");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CC", domain);
            }
            
            domain = GetDomainValues("LX_ORIGEM_NF");
            if (domain.Count > 0)
            {
                domains.Add("LX_ORIGEM_NF", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_INUTILIZACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_INUTILIZACAO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_ITEM_FISCAL");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_ITEM_FISCAL", domain);
            }
            
            domain = GetDomainValues("LX_INDICADOR_MERCADORIA");
            if (domain.Count > 0)
            {
                domains.Add("LX_INDICADOR_MERCADORIA", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_ACEITE");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_ACEITE", domain);
            }
            
            // This key and LX_STATUS_RECEBIMENTO_FAKE, further down, differ only by the IMP
            // segment. Each resolves through its own case label.
            domain = GetDomainValues("LX_STATUS_RECEBIMENTO_IMP_FAKE");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_RECEBIMENTO_IMP_FAKE", domain);
            }
            
            // LX_TIPO_CARTAO and dmvLxTipoCartao, a few blocks below, resolve through separate
            // case labels. The result stores them under two keys even if their tables hold similar
            // pairs.
            domain = GetDomainValues("LX_TIPO_CARTAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CARTAO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_ARTIGO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_ARTIGO", domain);
            }
            
            domain = GetDomainValues("LX_CODIGO_ITEM_FISCAL");
            if (domain.Count > 0)
            {
                domains.Add("LX_CODIGO_ITEM_FISCAL", domain);
            }
            
            domain = GetDomainValues("LX_GRUPO_RELACAO_TIPO");
            if (domain.Count > 0)
            {
                domains.Add("LX_GRUPO_RELACAO_TIPO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_LOJA");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_LOJA", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_ACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_ACAO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_COLETA");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_COLETA", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_COLETA_ITEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_COLETA_ITEM", domain);
            }
            
            // Prefixes vary across this list: LX_, Lx, dmv, Dmv and dm all appear, and some names
            // have none. The stored key is always the literal name as written, with no prefix
            // removed or normalized.
            domain = GetDomainValues("dmvDias");
            if (domain.Count > 0)
            {
                domains.Add("dmvDias", domain);
            }
            
            domain = GetDomainValues("dmvLxTipoCartao");
            if (domain.Count > 0)
            {
                domains.Add("dmvLxTipoCartao", domain);
            }
            
            domain = GetDomainValues("GiftTipoRequisicao");
            if (domain.Count > 0)
            {
                domains.Add("GiftTipoRequisicao", domain);
            }
            
            domain = GetDomainValues("ProvedorGiftCard");
            if (domain.Count > 0)
            {
                domains.Add("ProvedorGiftCard", domain);
            }
            
            // The capital D makes this a different string from names starting with dmv. A caller
            // looking up dmvPjpf would find no entry.
            domain = GetDomainValues("DmvPjpf");
            if (domain.Count > 0)
            {
                domains.Add("DmvPjpf", domain);
            }
            
            domain = GetDomainValues("LX_TABELA_ATRIBUTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TABELA_ATRIBUTO", domain);
            }
            
            // A second table whose name differs from LxTipoLogradouro only in style. Both can be
            // present in the returned map at once.
            domain = GetDomainValues("LX_TIPO_LOGRADOURO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_LOGRADOURO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_TELEFONE");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_TELEFONE", domain);
            }
            
            domain = GetDomainValues("LX_SEXO");
            if (domain.Count > 0)
            {
                domains.Add("LX_SEXO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_PRECO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_PRECO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_END_ELETRONICO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_END_ELETRONICO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_ATENDIMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_ATENDIMENTO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_REGISTRO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_REGISTRO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_OPERACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_OPERACAO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_RESGATE");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_RESGATE", domain);
            }
            
            domain = GetDomainValues("LX_FILTRO_TIPO_LOJA");
            if (domain.Count > 0)
            {
                domains.Add("LX_FILTRO_TIPO_LOJA", domain);
            }
            
            domain = GetDomainValues("LX_FILTRO_TIPO_OPERACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_FILTRO_TIPO_OPERACAO", domain);
            }
            
            domain = GetDomainValues("LX_FILTRO_TIPO_PGTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_FILTRO_TIPO_PGTO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_LISTA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_LISTA", domain);
            }
            
            domain = GetDomainValues("LX_ESTADO_CIVIL");
            if (domain.Count > 0)
            {
                domains.Add("LX_ESTADO_CIVIL", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_VALIDACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_VALIDACAO", domain);
            }
            
            domain = GetDomainValues("LX_PRIORIDADE_PROMOCAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_PRIORIDADE_PROMOCAO", domain);
            }
            
            domain = GetDomainValues("LX_CODIGO_IDIOMA");
            if (domain.Count > 0)
            {
                domains.Add("LX_CODIGO_IDIOMA", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_OFERTA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_OFERTA", domain);
            }
            
            // Stored and matched under this exact spelling. A caller must use the same letters to
            // find it in the result or to request it from GetDomainsInfo.
            domain = GetDomainValues("LX_STATUS_GALRALIO_PEDIDO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_GALRALIO_PEDIDO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_ATENDIMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_ATENDIMENTO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_PARCEIRO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_PARCEIRO", domain);
            }
            
            domain = GetDomainValues("LX_ORIGEM_DESCONTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_ORIGEM_DESCONTO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_CODIGO_BARRA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CODIGO_BARRA", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_FISCAL");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_FISCAL", domain);
            }
            
            domain = GetDomainValues("LX_ATENDIMENTO_ORIGEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_ATENDIMENTO_ORIGEM", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_ITEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_ITEM", domain);
            }
            
            domain = GetDomainValues("LX_PEDIDO_ORIGEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_PEDIDO_ORIGEM", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_PEDIDO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_PEDIDO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_ENTREGA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_ENTREGA", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_PEDIDO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_PEDIDO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_OMS");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_OMS", domain);
            }
            
            domain = GetDomainValues("LX_VALORIZACAO_PADRAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_VALORIZACAO_PADRAO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_CANAL_VENDA_LOJA");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CANAL_VENDA_LOJA", domain);
            }
            
            domain = GetDomainValues("LX_APLICACAO_EXTERNA");
            if (domain.Count > 0)
            {
                domains.Add("LX_APLICACAO_EXTERNA", domain);
            }
            
            domain = GetDomainValues("LX_REGRA_ACESSO_MODULO_LOJA");
            if (domain.Count > 0)
            {
                domains.Add("LX_REGRA_ACESSO_MODULO_LOJA", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_ENVIO_COAF");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_ENVIO_COAF", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_OPERACAO_CAIXA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_OPERACAO_CAIXA", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_SALDO_LOTE");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_SALDO_LOTE", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_SALDO_ITEM_APROVACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_SALDO_ITEM_APROVACAO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_PROCESSAMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_PROCESSAMENTO", domain);
            }
            
            // From here on, several names have no LX_ prefix. Nothing in these methods depends on
            // a prefix; a name works if and only if it has a case label and a non-empty table.
            domain = GetDomainValues("TipoTransacao");
            if (domain.Count > 0)
            {
                domains.Add("TipoTransacao", domain);
            }
            
            domain = GetDomainValues("RegraAcesso");
            if (domain.Count > 0)
            {
                domains.Add("RegraAcesso", domain);
            }
            
            domain = GetDomainValues("RegraAcessoColuna");
            if (domain.Count > 0)
            {
                domains.Add("RegraAcessoColuna", domain);
            }
            
            domain = GetDomainValues("TipoObjeto");
            if (domain.Count > 0)
            {
                domains.Add("TipoObjeto", domain);
            }
            
            domain = GetDomainValues("TipoValidacaoParametro");
            if (domain.Count > 0)
            {
                domains.Add("TipoValidacaoParametro", domain);
            }
            
            domain = GetDomainValues("TipoValorParametro");
            if (domain.Count > 0)
            {
                domains.Add("TipoValorParametro", domain);
            }
            
            domain = GetDomainValues("TipoDocumento");
            if (domain.Count > 0)
            {
                domains.Add("TipoDocumento", domain);
            }
            
            domain = GetDomainValues("TipoExtensao");
            if (domain.Count > 0)
            {
                domains.Add("TipoExtensao", domain);
            }
            
            domain = GetDomainValues("TipoArquivo");
            if (domain.Count > 0)
            {
                domains.Add("TipoArquivo", domain);
            }
            
            // Second name in the list that differs from LX_TIPO_DADO in spelling style. It is an
            // independent key in the outer dictionary.
            domain = GetDomainValues("TipoDado");
            if (domain.Count > 0)
            {
                domains.Add("TipoDado", domain);
            }
            
            domain = GetDomainValues("TipoLog");
            if (domain.Count > 0)
            {
                domains.Add("TipoLog", domain);
            }
            
            domain = GetDomainValues("FormatoData");
            if (domain.Count > 0)
            {
                domains.Add("FormatoData", domain);
            }
            
            domain = GetDomainValues("TipoConteudoObjeto");
            if (domain.Count > 0)
            {
                domains.Add("TipoConteudoObjeto", domain);
            }
            
            domain = GetDomainValues("TipoLayout");
            if (domain.Count > 0)
            {
                domains.Add("TipoLayout", domain);
            }
            
            domain = GetDomainValues("PosicaoDaTransacao");
            if (domain.Count > 0)
            {
                domains.Add("PosicaoDaTransacao", domain);
            }
            
            domain = GetDomainValues("TipoLayoutDependente");
            if (domain.Count > 0)
            {
                domains.Add("TipoLayoutDependente", domain);
            }
            
            domain = GetDomainValues("IdAplicativo");
            if (domain.Count > 0)
            {
                domains.Add("IdAplicativo", domain);
            }
            
            domain = GetDomainValues("UsoMultimidia");
            if (domain.Count > 0)
            {
                domains.Add("UsoMultimidia", domain);
            }
            
            domain = GetDomainValues("TipoFiltro");
            if (domain.Count > 0)
            {
                domains.Add("TipoFiltro", domain);
            }
            
            // FilterOperator and FilterCondition are adjacent, separate lookups. They follow the
            // same rules as the other names: present only when their table is non-empty.
            domain = GetDomainValues("FilterOperator");
            if (domain.Count > 0)
            {
                domains.Add("FilterOperator", domain);
            }
            
            domain = GetDomainValues("FilterCondition");
            if (domain.Count > 0)
            {
                domains.Add("FilterCondition", domain);
            }
            
            domain = GetDomainValues("TipoVerboHttp");
            if (domain.Count > 0)
            {
                domains.Add("TipoVerboHttp", domain);
            }
            
            domain = GetDomainValues("TipoProcedimento");
            if (domain.Count > 0)
            {
                domains.Add("TipoProcedimento", domain);
            }
            
            domain = GetDomainValues("OrigemValorParametro");
            if (domain.Count > 0)
            {
                domains.Add("OrigemValorParametro", domain);
            }
            
            domain = GetDomainValues("LX_EMBALAGEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_EMBALAGEM", domain);
            }
            
            // The lowercase dm prefix is kept verbatim in the key. Lookups by callers must match
            // it with case sensitivity.
            domain = GetDomainValues("dmStatusProcessoCalculaEstoque");
            if (domain.Count > 0)
            {
                domains.Add("dmStatusProcessoCalculaEstoque", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_MENSAGEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_MENSAGEM", domain);
            }
            
            domain = GetDomainValues("LX_AJUSTE_GERA_EM_PROCESSAMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_AJUSTE_GERA_EM_PROCESSAMENTO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_AJUSTE_INTEGRACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_AJUSTE_INTEGRACAO", domain);
            }
            
            domain = GetDomainValues("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_CTRL_TIPO_PGTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CTRL_TIPO_PGTO", domain);
            }
            
            // LX_STATUS_CONFERENCIA_CTRL, LX_STATUS_CONFERENCIA_PEDIDO and LX_STATUS_CONFERENCIA,
            // queried later, are three separate keys. Because the whole name is matched, no prefix
            // match links them.
            domain = GetDomainValues("LX_STATUS_CONFERENCIA_CTRL");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CONFERENCIA_CTRL", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_CONFERENCIA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_CONFERENCIA", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_OCORRENCIA");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_OCORRENCIA", domain);
            }
            
            domain = GetDomainValues("LX_LOJA_TIPO_AGRUPAMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_LOJA_TIPO_AGRUPAMENTO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_CENARIO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CENARIO", domain);
            }
            
            // Like the other names without the LX_ prefix, this key appears in the result only
            // when its case label exists and its table has at least one pair.
            domain = GetDomainValues("ParametroHierarquia");
            if (domain.Count > 0)
            {
                domains.Add("ParametroHierarquia", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_CONFRONTO_PEDIDO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CONFRONTO_PEDIDO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_CONFERENCIA_PEDIDO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CONFERENCIA_PEDIDO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_PROCESSO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_PROCESSO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_REMARCACAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_REMARCACAO", domain);
            }
            
            domain = GetDomainValues("LX_ORIGEM_MOVIMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_ORIGEM_MOVIMENTO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_REDUCAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_REDUCAO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_REQUISICAO_ITEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_REQUISICAO_ITEM", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_REQUISICAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_REQUISICAO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_AJUSTE");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_AJUSTE", domain);
            }
            
            domain = GetDomainValues("LX_METODO_RECONTAGEM");
            if (domain.Count > 0)
            {
                domains.Add("LX_METODO_RECONTAGEM", domain);
            }
            
            // LX_STATUS_INVENTARIO, LX_STATUS_INVENTARIO_SETOR, LX_STATUS_INVENTARIO_DOME and
            // LX_STATUS_INVENTARIO_DOME_RETORNO each go through their own case label. The result
            // may contain any subset of them, depending on which tables are non-empty.
            domain = GetDomainValues("LX_STATUS_INVENTARIO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_INVENTARIO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_INVENTARIO_SETOR");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_INVENTARIO_SETOR", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_CONFERENCIA");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CONFERENCIA", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_CONFRONTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_CONFRONTO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_ROMANEIO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_ROMANEIO", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_EMISSAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_EMISSAO", domain);
            }
            
            domain = GetDomainValues("LX_OCORRENCIA_CUSTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_OCORRENCIA_CUSTO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_DOCUMENTO_ROMANEIO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_DOCUMENTO_ROMANEIO", domain);
            }
            
            domain = GetDomainValues("LX_LOJA_SORTIMENTO_METODO");
            if (domain.Count > 0)
            {
                domains.Add("LX_LOJA_SORTIMENTO_METODO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_GERACAO_COMPRA");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_GERACAO_COMPRA", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_INVENTARIO_DOME");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_INVENTARIO_DOME", domain);
            }
            
            domain = GetDomainValues("LX_INDICADOR_PROPRIEDADE");
            if (domain.Count > 0)
            {
                domains.Add("LX_INDICADOR_PROPRIEDADE", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_INVENTARIO_DOME_RETORNO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_INVENTARIO_DOME_RETORNO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_NF_DOC_FISCAL");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_NF_DOC_FISCAL", domain);
            }
            
            // Exact match keeps this separate from LX_STATUS_NFE and LX_STATUS_NF_DOC_FISCAL,
            // which are also queried in this list.
            domain = GetDomainValues("LX_STATUS_NF");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_NF", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO", domain);
            }
            
            domain = GetDomainValues("LX_ORIGEM_ATENDIMENTO");
            if (domain.Count > 0)
            {
                domains.Add("LX_ORIGEM_ATENDIMENTO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_COMISSAO_PERIODO");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_COMISSAO_PERIODO", domain);
            }
            
            domain = GetDomainValues("LX_COMISSAO_PROCESSO_TIPO");
            if (domain.Count > 0)
            {
                domains.Add("LX_COMISSAO_PROCESSO_TIPO", domain);
            }
            
            domain = GetDomainValues("LX_FUNCAO_VENDEDOR");
            if (domain.Count > 0)
            {
                domains.Add("LX_FUNCAO_VENDEDOR", domain);
            }
            
            domain = GetDomainValues("LX_TIPO_COMISSAO");
            if (domain.Count > 0)
            {
                domains.Add("LX_TIPO_COMISSAO", domain);
            }
            
            domain = GetDomainValues("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE", domain);
            }
            
            // The third of the LX_STATUS_RECEBIMENTO variants. It is matched on the full string
            // like the others.
            domain = GetDomainValues("LX_STATUS_RECEBIMENTO_FAKE");
            if (domain.Count > 0)
            {
                domains.Add("LX_STATUS_RECEBIMENTO_FAKE", domain);
            }
            
            domain = GetDomainValues("dmvPendenciaNotaEntrada");
            if (domain.Count > 0)
            {
                domains.Add("dmvPendenciaNotaEntrada", domain);
            }
            
            domain = GetDomainValues("LX_OPERACAO_FINALIDADE_CONSIGNADO");
            if (domain.Count > 0)
            {
                domains.Add("LX_OPERACAO_FINALIDADE_CONSIGNADO", domain);
            }
            
            // To add a domain to the aggregate, append another block like this one and add a
            // matching case label in GetDomainValues. GetDomainsInfo needs only the case label,
            // because it resolves whatever names the caller passes. A name added here without a
            // case label is skipped without any error.
            domain = GetDomainValues("LX_SERIES");
            if (domain.Count > 0)
            {
                domains.Add("LX_SERIES", domain);
            }
            
            // The map holds only the non-empty tables. The inner dictionaries are the objects
            // returned by GetValues.
            return domains;
        }

        /// <summary>
        /// Single point of resolution from a name to its table; both other methods go through it.
        /// Matching is on the exact string, so "lx_sexo" or " LX_SEXO" reaches the default branch.
        /// It returns the domain type's GetValues result for a known name, and a new empty
        /// dictionary otherwise. An unknown name therefore never throws from here.
        /// </summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            // A C# switch on a string compares whole strings with case sensitivity. Duplicate case
            // labels are rejected at compile time, so a name can map to only one domain type.
            switch (domainName)
            {
                // Each case returns at once, so there is no fall-through. Because only one label
                // can match a given string, the order of the labels has no effect on the result.
                case "LX_VERSAO_XML": return LX_VERSAO_XML.GetValues();
                case "LxImpostoCritica": return LxImpostoCritica.GetValues();
                case "LX_TIPO_DECLARACAO_EXPORTACAO": return LX_TIPO_DECLARACAO_EXPORTACAO.GetValues();
                case "LX_NATUREZA_EXPORTACAO": return LX_NATUREZA_EXPORTACAO.GetValues();
                case "LX_TIPO_CONHECIMENTO_EMBARQUE": return LX_TIPO_CONHECIMENTO_EMBARQUE.GetValues();
                case "LX_DI_TIPO_DECLARACAO": return LX_DI_TIPO_DECLARACAO.GetValues();
                case "LX_DI_TIPO_INTERMEDIO": return LX_DI_TIPO_INTERMEDIO.GetValues();
                case "LX_DI_TIPO_TRANSPORTE": return LX_DI_TIPO_TRANSPORTE.GetValues();
                case "LX_DI_LOCAL_EXECUCAO": return LX_DI_LOCAL_EXECUCAO.GetValues();
                case "LX_MODALIDADE_FRETE": return LX_MODALIDADE_FRETE.GetValues();
                case "LX_STATUS_NFE": return LX_STATUS_NFE.GetValues();
                case "LX_STATUS_RECEBIMENTO": return LX_STATUS_RECEBIMENTO.GetValues();
                case "LX_FINALIDADE_EMISSAO_NF": return LX_FINALIDADE_EMISSAO_NF.GetValues();
                case "LX_FORMATO_IMPRESSAO": return LX_FORMATO_IMPRESSAO.GetValues();
                case "LX_VIA_TRANSPORTE": return LX_VIA_TRANSPORTE.GetValues();
                case "LX_PFJ_FISICA_JURIDICA": return LX_PFJ_FISICA_JURIDICA.GetValues();
                case "LX_DOCTO_RELACIONADO": return LX_DOCTO_RELACIONADO.GetValues();
                case "LX_PROPRIEDADE_STK": return LX_PROPRIEDADE_STK.GetValues();
                case "LX_TIPO_NF_RELACAO": return LX_TIPO_NF_RELACAO.GetValues();
                case "LX_INDICADOR_PRESENCA": return LX_INDICADOR_PRESENCA.GetValues();
                case "LX_TIPO_OPERACAO": return LX_TIPO_OPERACAO.GetValues();
                case "LX_COND_PAGTO_STATUS": return LX_COND_PAGTO_STATUS.GetValues();
                case "LX_TIPO_COND_PAGTO": return LX_TIPO_COND_PAGTO.GetValues();
                case "LX_TIPO_COMPLEMENTAR": return LX_TIPO_COMPLEMENTAR.GetValues();
                case "LX_STATUS_INTEGRACAO_FISCAL": return LX_STATUS_INTEGRACAO_FISCAL.GetValues();
                case "LX_FORMA_IMPORTACAO": return LX_FORMA_IMPORTACAO.GetValues();
                case "LX_TIPO_DECLARACAO_IMPORTACAO": return LX_TIPO_DECLARACAO_IMPORTACAO.GetValues();
                case "LX_VIA_TRANSPORTE_INTERNACIONAL": return LX_VIA_TRANSPORTE_INTERNACIONAL.GetValues();
                case "LX_TIPO_ENDERECO": return LX_TIPO_ENDERECO.GetValues();
                case "LX_FORMA_PAGAMENTO_NFE": return LX_FORMA_PAGAMENTO_NFE.GetValues();
                case "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO": return LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
                case "LX_BANDEIRA_OPERADORA_CARTAO": return LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
                // This label and TipoDado, further down, are different strings and dispatch to
                // different types.
                case "LX_TIPO_DADO": return LX_TIPO_DADO.GetValues();
                case "LX_TIPO_METODO": return LX_TIPO_METODO.GetValues();
                case "LX_TIPO_MOVIMENTACAO_SALDO": return LX_TIPO_MOVIMENTACAO_SALDO.GetValues();
                case "LX_ORIGEM_ENTRADA": return LX_ORIGEM_ENTRADA.GetValues();
                case "LX_INDICADOR_FORMA_PGTO": return LX_INDICADOR_FORMA_PGTO.GetValues();
                case "LX_TIPO_RECEITA_DESPESA": return LX_TIPO_RECEITA_DESPESA.GetValues();
                case "LX_INDICADOR_INTERMEDIADOR": return LX_INDICADOR_INTERMEDIADOR.GetValues();
                case "LX_TIPO_NF": return LX_TIPO_NF.GetValues();
                case "LX_TIPO_OBS_FISCO_CONT": return LX_TIPO_OBS_FISCO_CONT.GetValues();
                case "LX_TIPO_NOTA_DEBITO": return LX_TIPO_NOTA_DEBITO.GetValues();
                case "LX_TIPO_NOTA_CREDITO": return LX_TIPO_NOTA_CREDITO.GetValues();
                case "LX_STATUS_GERACAO_NOTA_SIMBOLICA": return LX_STATUS_GERACAO_NOTA_SIMBOLICA.GetValues();
                case "LX_TIPO_CLASSIF_FISCAL": return LX_TIPO_CLASSIF_FISCAL.GetValues();
                case "LX_TIPO_AGRUPADOR_REGRA": return LX_TIPO_AGRUPADOR_REGRA.GetValues();
                case "LX_TIPO_NUMERACAO": return LX_TIPO_NUMERACAO.GetValues();
                case "LX_REGIAO_CFOP": return LX_REGIAO_CFOP.GetValues();
                case "LX_TIPO_CFOP": return LX_TIPO_CFOP.GetValues();
                case "LX_FATOR_STK_MOV": return LX_FATOR_STK_MOV.GetValues();
                case "LX_ENTRADA_SAIDA": return LX_ENTRADA_SAIDA.GetValues();
                // The digit is part of the label. LX_TIPO_CLASSIF_FISCAL, just above, reaches a
                // different type.
                case "LX_TIPO_CLASSIF_FISCAL1": return LX_TIPO_CLASSIF_FISCAL1.GetValues();
                case "LX_OPERADOR": return LX_OPERADOR.GetValues();
                case "LX_CAMPO": return LX_CAMPO.GetValues();
                case "LX_MODALIDADE_BASE": return LX_MODALIDADE_BASE.GetValues();
                // Mixed-case label. LX_TIPO_LOGRADOURO below is a separate label with a separate
                // type, and neither input matches the other.
                case "LxTipoLogradouro": return LxTipoLogradouro.GetValues();
                case "LX_TIPO_APURACAO": return LX_TIPO_APURACAO.GetValues();
                case "LX_INCIDENCIA": return LX_INCIDENCIA.GetValues();
                case "LX_GRUPO_CST": return LX_GRUPO_CST.GetValues();
                case "LX_STATUS_CC": return LX_STATUS_CC.GetValues();
                case "LX_ORIGEM_NF": return LX_ORIGEM_NF.GetValues();
                case "LX_STATUS_INUTILIZACAO": return LX_STATUS_INUTILIZACAO.GetValues();
                case "LX_TIPO_ITEM_FISCAL": return LX_TIPO_ITEM_FISCAL.GetValues();
                case "LX_INDICADOR_MERCADORIA": return LX_INDICADOR_MERCADORIA.GetValues();
                case "LX_TIPO_ACEITE": return LX_TIPO_ACEITE.GetValues();
                case "LX_STATUS_RECEBIMENTO_IMP_FAKE": return LX_STATUS_RECEBIMENTO_IMP_FAKE.GetValues();
                case "LX_TIPO_CARTAO": return LX_TIPO_CARTAO.GetValues();
                case "LX_STATUS_ARTIGO": return LX_STATUS_ARTIGO.GetValues();
                case "LX_CODIGO_ITEM_FISCAL": return LX_CODIGO_ITEM_FISCAL.GetValues();
                case "LX_GRUPO_RELACAO_TIPO": return LX_GRUPO_RELACAO_TIPO.GetValues();
                case "LX_STATUS_LOJA": return LX_STATUS_LOJA.GetValues();
                case "LX_STATUS_ACAO": return LX_STATUS_ACAO.GetValues();
                case "LX_STATUS_COLETA": return LX_STATUS_COLETA.GetValues();
                case "LX_STATUS_COLETA_ITEM": return LX_STATUS_COLETA_ITEM.GetValues();
                // The dmv-prefixed labels are matched exactly as written. A caller passing DmvDias
                // would fall to the default branch.
                case "dmvDias": return dmvDias.GetValues();
                case "dmvLxTipoCartao": return dmvLxTipoCartao.GetValues();
                case "GiftTipoRequisicao": return GiftTipoRequisicao.GetValues();
                case "ProvedorGiftCard": return ProvedorGiftCard.GetValues();
                case "DmvPjpf": return DmvPjpf.GetValues();
                case "LX_TABELA_ATRIBUTO": return LX_TABELA_ATRIBUTO.GetValues();
                case "LX_TIPO_LOGRADOURO": return LX_TIPO_LOGRADOURO.GetValues();
                case "LX_TIPO_TELEFONE": return LX_TIPO_TELEFONE.GetValues();
                case "LX_SEXO": return LX_SEXO.GetValues();
                case "LX_TIPO_PRECO": return LX_TIPO_PRECO.GetValues();
                case "LX_TIPO_END_ELETRONICO": return LX_TIPO_END_ELETRONICO.GetValues();
                case "LX_TIPO_ATENDIMENTO": return LX_TIPO_ATENDIMENTO.GetValues();
                case "LX_STATUS_REGISTRO": return LX_STATUS_REGISTRO.GetValues();
                case "LX_STATUS_OPERACAO": return LX_STATUS_OPERACAO.GetValues();
                case "LX_TIPO_RESGATE": return LX_TIPO_RESGATE.GetValues();
                case "LX_FILTRO_TIPO_LOJA": return LX_FILTRO_TIPO_LOJA.GetValues();
                case "LX_FILTRO_TIPO_OPERACAO": return LX_FILTRO_TIPO_OPERACAO.GetValues();
                case "LX_FILTRO_TIPO_PGTO": return LX_FILTRO_TIPO_PGTO.GetValues();
                case "LX_TIPO_LISTA": return LX_TIPO_LISTA.GetValues();
                case "LX_ESTADO_CIVIL": return LX_ESTADO_CIVIL.GetValues();
                case "LX_TIPO_VALIDACAO": return LX_TIPO_VALIDACAO.GetValues();
                case "LX_PRIORIDADE_PROMOCAO": return LX_PRIORIDADE_PROMOCAO.GetValues();
                case "LX_CODIGO_IDIOMA": return LX_CODIGO_IDIOMA.GetValues();
                case "LX_TIPO_OFERTA": return LX_TIPO_OFERTA.GetValues();
                case "LX_STATUS_GALRALIO_PEDIDO": return LX_STATUS_GALRALIO_PEDIDO.GetValues();
                case "LX_STATUS_ATENDIMENTO": return LX_STATUS_ATENDIMENTO.GetValues();
                case "LX_TIPO_PARCEIRO": return LX_TIPO_PARCEIRO.GetValues();
                case "LX_ORIGEM_DESCONTO": return LX_ORIGEM_DESCONTO.GetValues();
                case "LX_TIPO_CODIGO_BARRA": return LX_TIPO_CODIGO_BARRA.GetValues();
                case "LX_TIPO_FISCAL": return LX_TIPO_FISCAL.GetValues();
                case "LX_ATENDIMENTO_ORIGEM": return LX_ATENDIMENTO_ORIGEM.GetValues();
                case "LX_TIPO_ITEM": return LX_TIPO_ITEM.GetValues();
                case "LX_PEDIDO_ORIGEM": return LX_PEDIDO_ORIGEM.GetValues();
                case "LX_STATUS_PEDIDO": return LX_STATUS_PEDIDO.GetValues();
                case "LX_TIPO_ENTREGA": return LX_TIPO_ENTREGA.GetValues();
                case "LX_TIPO_PEDIDO": return LX_TIPO_PEDIDO.GetValues();
                case "LX_TIPO_OMS": return LX_TIPO_OMS.GetValues();
                case "LX_VALORIZACAO_PADRAO": return LX_VALORIZACAO_PADRAO.GetValues();
                case "LX_STATUS_CANAL_VENDA_LOJA": return LX_STATUS_CANAL_VENDA_LOJA.GetValues();
                case "LX_APLICACAO_EXTERNA": return LX_APLICACAO_EXTERNA.GetValues();
                case "LX_REGRA_ACESSO_MODULO_LOJA": return LX_REGRA_ACESSO_MODULO_LOJA.GetValues();
                case "LX_STATUS_ENVIO_COAF": return LX_STATUS_ENVIO_COAF.GetValues();
                case "LX_TIPO_OPERACAO_CAIXA": return LX_TIPO_OPERACAO_CAIXA.GetValues();
                case "LX_STATUS_SALDO_LOTE": return LX_STATUS_SALDO_LOTE.GetValues();
                case "LX_STATUS_SALDO_ITEM_APROVACAO": return LX_STATUS_SALDO_ITEM_APROVACAO.GetValues();
                case "LX_STATUS_PROCESSAMENTO": return LX_STATUS_PROCESSAMENTO.GetValues();
                // Labels without the LX_ prefix dispatch the same way. The switch makes no use of
                // any naming pattern.
                case "TipoTransacao": return TipoTransacao.GetValues();
                case "RegraAcesso": return RegraAcesso.GetValues();
                case "RegraAcessoColuna": return RegraAcessoColuna.GetValues();
                case "TipoObjeto": return TipoObjeto.GetValues();
                case "TipoValidacaoParametro": return TipoValidacaoParametro.GetValues();
                case "TipoValorParametro": return TipoValorParametro.GetValues();
                case "TipoDocumento": return TipoDocumento.GetValues();
                case "TipoExtensao": return TipoExtensao.GetValues();
                case "TipoArquivo": return TipoArquivo.GetValues();
                // The other half of the LX_TIPO_DADO / TipoDado pair. Each returns its own type's
                // values.
                case "TipoDado": return TipoDado.GetValues();
                case "TipoLog": return TipoLog.GetValues();
                case "FormatoData": return FormatoData.GetValues();
                case "TipoConteudoObjeto": return TipoConteudoObjeto.GetValues();
                case "TipoLayout": return TipoLayout.GetValues();
                case "PosicaoDaTransacao": return PosicaoDaTransacao.GetValues();
                case "TipoLayoutDependente": return TipoLayoutDependente.GetValues();
                case "IdAplicativo": return IdAplicativo.GetValues();
                case "UsoMultimidia": return UsoMultimidia.GetValues();
                case "TipoFiltro": return TipoFiltro.GetValues();
                case "FilterOperator": return FilterOperator.GetValues();
                case "FilterCondition": return FilterCondition.GetValues();
                case "TipoVerboHttp": return TipoVerboHttp.GetValues();
                case "TipoProcedimento": return TipoProcedimento.GetValues();
                case "OrigemValorParametro": return OrigemValorParametro.GetValues();
                case "LX_EMBALAGEM": return LX_EMBALAGEM.GetValues();
                case "dmStatusProcessoCalculaEstoque": return dmStatusProcessoCalculaEstoque.GetValues();
                case "LX_TIPO_MENSAGEM": return LX_TIPO_MENSAGEM.GetValues();
                case "LX_AJUSTE_GERA_EM_PROCESSAMENTO": return LX_AJUSTE_GERA_EM_PROCESSAMENTO.GetValues();
                case "LX_STATUS_AJUSTE_INTEGRACAO": return LX_STATUS_AJUSTE_INTEGRACAO.GetValues();
                case "LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO": return LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO.GetValues();
                case "LX_TIPO_CTRL_TIPO_PGTO": return LX_TIPO_CTRL_TIPO_PGTO.GetValues();
                case "LX_STATUS_CONFERENCIA_CTRL": return LX_STATUS_CONFERENCIA_CTRL.GetValues();
                case "LX_TIPO_CONFERENCIA": return LX_TIPO_CONFERENCIA.GetValues();
                case "LX_TIPO_OCORRENCIA": return LX_TIPO_OCORRENCIA.GetValues();
                case "LX_LOJA_TIPO_AGRUPAMENTO": return LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
                case "LX_STATUS_CENARIO": return LX_STATUS_CENARIO.GetValues();
                case "ParametroHierarquia": return ParametroHierarquia.GetValues();
                case "LX_STATUS_CONFRONTO_PEDIDO": return LX_STATUS_CONFRONTO_PEDIDO.GetValues();
                case "LX_STATUS_CONFERENCIA_PEDIDO": return LX_STATUS_CONFERENCIA_PEDIDO.GetValues();
                case "LX_STATUS_PROCESSO": return LX_STATUS_PROCESSO.GetValues();
                case "LX_TIPO_REMARCACAO": return LX_TIPO_REMARCACAO.GetValues();
                case "LX_ORIGEM_MOVIMENTO": return LX_ORIGEM_MOVIMENTO.GetValues();
                case "LX_STATUS_REDUCAO": return LX_STATUS_REDUCAO.GetValues();
                case "LX_STATUS_REQUISICAO_ITEM": return LX_STATUS_REQUISICAO_ITEM.GetValues();
                case "LX_STATUS_REQUISICAO": return LX_STATUS_REQUISICAO.GetValues();
                case "LX_TIPO_AJUSTE": return LX_TIPO_AJUSTE.GetValues();
                case "LX_METODO_RECONTAGEM": return LX_METODO_RECONTAGEM.GetValues();
                case "LX_STATUS_INVENTARIO": return LX_STATUS_INVENTARIO.GetValues();
                case "LX_STATUS_INVENTARIO_SETOR": return LX_STATUS_INVENTARIO_SETOR.GetValues();
                case "LX_STATUS_CONFERENCIA": return LX_STATUS_CONFERENCIA.GetValues();
                case "LX_STATUS_CONFRONTO": return LX_STATUS_CONFRONTO.GetValues();
                case "LX_STATUS_ROMANEIO": return LX_STATUS_ROMANEIO.GetValues();
                case "LX_TIPO_EMISSAO": return LX_TIPO_EMISSAO.GetValues();
                case "LX_OCORRENCIA_CUSTO": return LX_OCORRENCIA_CUSTO.GetValues();
                case "LX_STATUS_DOCUMENTO_ROMANEIO": return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
                case "LX_LOJA_SORTIMENTO_METODO": return LX_LOJA_SORTIMENTO_METODO.GetValues();
                case "LX_STATUS_GERACAO_COMPRA": return LX_STATUS_GERACAO_COMPRA.GetValues();
                case "LX_STATUS_INVENTARIO_DOME": return LX_STATUS_INVENTARIO_DOME.GetValues();
                case "LX_INDICADOR_PROPRIEDADE": return LX_INDICADOR_PROPRIEDADE.GetValues();
                case "LX_STATUS_INVENTARIO_DOME_RETORNO": return LX_STATUS_INVENTARIO_DOME_RETORNO.GetValues();
                case "LX_STATUS_NF_DOC_FISCAL": return LX_STATUS_NF_DOC_FISCAL.GetValues();
                // This matches only the exact text LX_STATUS_NF. LX_STATUS_NFE and
                // LX_STATUS_NF_DOC_FISCAL are caught by their own labels and never reach this one.
                case "LX_STATUS_NF": return LX_STATUS_NF.GetValues();
                case "LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO": return LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO.GetValues();
                case "LX_ORIGEM_ATENDIMENTO": return LX_ORIGEM_ATENDIMENTO.GetValues();
                case "LX_STATUS_COMISSAO_PERIODO": return LX_STATUS_COMISSAO_PERIODO.GetValues();
                case "LX_COMISSAO_PROCESSO_TIPO": return LX_COMISSAO_PROCESSO_TIPO.GetValues();
                case "LX_FUNCAO_VENDEDOR": return LX_FUNCAO_VENDEDOR.GetValues();
                case "LX_TIPO_COMISSAO": return LX_TIPO_COMISSAO.GetValues();
                case "LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE": return LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE.GetValues();
                case "LX_STATUS_RECEBIMENTO_FAKE": return LX_STATUS_RECEBIMENTO_FAKE.GetValues();
                case "dmvPendenciaNotaEntrada": return dmvPendenciaNotaEntrada.GetValues();
                case "LX_OPERACAO_FINALIDADE_CONSIGNADO": return LX_OPERACAO_FINALIDADE_CONSIGNADO.GetValues();
                // When a label is added here, the name becomes available to GetDomainsInfo at
                // once. It appears in GetAllDomainsInfo only if a block for it is also added
                // there.
                case "LX_SERIES": return LX_SERIES.GetValues();
                
                // A fresh empty dictionary is created for each unknown name, so callers can read
                // Count or enumerate without a null check. Because it is not shared, a caller that
                // changes it affects nothing else.
                default: return new Dictionary<string, string>();
            }
        }
    }
}
