/*
 * Turns domain names into key/value tables and offers two ways to read them. GetDomainValues does
 * every lookup. It sends a name through one string switch to the GetValues method of the type with
 * the same name. Any name that matches no case gives an empty dictionary. GetDomainsInfo takes a
 * comma-separated list of names and flattens every pair into one "name#key#value" string, with
 * quotes removed from the value. GetAllDomainsInfo walks a fixed list of names and groups each
 * non-empty table under its name. The class keeps no state, and both of these methods build a new
 * container on every call.
 */
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
	/// <summary>
	/// Every member is static and the class declares no fields, so no instance is needed and calls
	/// share nothing beyond what the GetValues methods behind the switch may hold. To add a domain,
	/// add a case to the switch in GetDomainValues, which is enough for GetDomainsInfo. For it to
	/// appear in GetAllDomainsInfo as well, also add a fetch-and-add block there under the same
	/// spelling.
	/// </summary>
	public class DomainHelper
	{
		/// <summary>
		/// domainNames must not be null, because Split is called on it directly and a null argument
		/// throws NullReferenceException. An empty string, or one made only of commas, gives no
		/// names and so an empty array. Names are not trimmed, so " LX_SEXO" with a leading space
		/// matches no case and adds nothing. A name listed twice is processed twice, so "A,A"
		/// repeats every entry of A.
		/// </summary>
		public static string[] GetDomainsInfo(string domainNames)
		{
			// Collects the result in order: names in the order they appear in the input, and
			// within one name in the order its dictionary enumerates its pairs.
			List<string> vetListaDominios = new List<string>();
			// RemoveEmptyEntries drops the empty pieces left by adjacent, leading or trailing
			// commas. For example, ",LX_SEXO,,LX_TIPO_PRECO," yields two names rather than five
			// pieces. Only ',' separates names, so a semicolon or space stays part of the name and
			// stops it from matching any case.
			foreach (string DomainName in domainNames.Split(
				new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
			{
				// A misspelled or unknown name falls to the default branch of GetDomainValues and
				// returns an empty table, so it is skipped silently rather than reported.
				Dictionary<string, string> dicDominios = GetDomainValues(DomainName);
				// A domain with no pairs contributes no strings, so the output has no line for it
				// at all, not even a bare "name#".
				if (dicDominios.Count > 0)
				{
					// Produces exactly one output string per pair, so the array length equals the
					// sum of the pair counts of all recognised names, counted again for each
					// repeated name.
					foreach(KeyValuePair<string, string> valor in dicDominios)
					{
						// Only the value has its double and single quote characters removed; the
						// domain name and the key are copied unchanged. For example, name
						// "LX_SEXO", key "1" and value "a 'b'" give "LX_SEXO#1#a b". '#' is not
						// escaped, so splitting an entry on '#' gives exactly three parts only
						// when neither key nor value contains '#'.
						vetListaDominios.Add(
                            DomainName + "#" + valor.Key.ToString() + "#" + 
                            valor.Value.ToString().Replace("\"","").Replace("'","")
						);
					}
				}
			}
			
			// ToArray copies the list into a new array. When nothing matched, the result is a
			// zero-length array, never null.
			return vetListaDominios.ToArray();
		}

        /// <summary>
        /// Builds one outer dictionary whose keys are domain names and whose values are the tables
        /// from GetDomainValues. A domain is included only when its table has at least one pair. A
        /// missing key can therefore mean either that the name is not in this list or that its
        /// table was empty. The list here is separate from the switch: a name written here that
        /// matches no case is dropped without error, and a case with no block here is reachable
        /// only through GetDomainValues and GetDomainsInfo.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {

            // Uses the default string comparer, which is ordinal and case-sensitive, so callers
            // must look up keys with exactly the spelling used in the Add calls below.
            Dictionary<string, Dictionary<string, string>> dic = new Dictionary<string, Dictionary<string, string>>();

            // Every block repeats the same three steps: fetch by literal, test Count, add under a
            // literal. The name passed to GetDomainValues and the key passed to Add are written
            // twice and must stay identical; changing only one stores the table under a key that
            // differs from the name queried. Reassigning dominio in the next block does not touch
            // entries already stored, because Add keeps the reference that dominio held at that
            // moment.
            Dictionary<string, string> dominio =  GetDomainValues("LX_TIPO_CARTAO");
            // Empty tables are left out on purpose. A caller iterating the result therefore never
            // sees a domain with zero pairs.
            if (dominio.Count > 0) 
            {
                // Dictionary.Add throws ArgumentException when the key already exists. A name
                // repeated in this list would make the whole call fail instead of overwriting, so
                // each name may appear in only one block.
                dic.Add("LX_TIPO_CARTAO", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_ARTIGO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_ARTIGO", dominio);
            }

            dominio = GetDomainValues("LX_CODIGO_ITEM_FISCAL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_CODIGO_ITEM_FISCAL", dominio);
            }

            dominio = GetDomainValues("LX_GRUPO_RELACAO_TIPO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_GRUPO_RELACAO_TIPO", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_LOJA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_LOJA", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_ACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_ACAO", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_COLETA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_COLETA", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_COLETA_ITEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_COLETA_ITEM", dominio);
            }

            // Mixed-case names such as this one go through the same exact, case-sensitive match,
            // so "dmvDias" and "DmvDias" would be different names and only the first reaches a
            // case.
            dominio = GetDomainValues("dmvDias");
            if (dominio.Count > 0) 
            {
                dic.Add("dmvDias", dominio);
            }

            // Stored under its own key, apart from "LX_TIPO_CARTAO" above; the two tables are
            // fetched by separate calls and never merged.
            dominio = GetDomainValues("dmvLxTipoCartao");
            if (dominio.Count > 0) 
            {
                dic.Add("dmvLxTipoCartao", dominio);
            }

            dominio = GetDomainValues("GiftTipoRequisicao");
            if (dominio.Count > 0) 
            {
                dic.Add("GiftTipoRequisicao", dominio);
            }

            dominio = GetDomainValues("ProvedorGiftCard");
            if (dominio.Count > 0) 
            {
                dic.Add("ProvedorGiftCard", dominio);
            }

            // The capital D here differs from the lowercase d in "dmvDias" and "dmvLxTipoCartao";
            // each spelling must match its case label exactly.
            dominio = GetDomainValues("DmvPjpf");
            if (dominio.Count > 0) 
            {
                dic.Add("DmvPjpf", dominio);
            }

            dominio = GetDomainValues("LX_TABELA_ATRIBUTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TABELA_ATRIBUTO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_LOGRADOURO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_LOGRADOURO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_TELEFONE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_TELEFONE", dominio);
            }

            dominio = GetDomainValues("LX_PFJ_FISICA_JURIDICA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_PFJ_FISICA_JURIDICA", dominio);
            }

            dominio = GetDomainValues("LX_SEXO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_SEXO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_PRECO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_PRECO", dominio);
            }

            dominio = GetDomainValues("LX_VIA_TRANSPORTE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_VIA_TRANSPORTE", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_END_ELETRONICO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_END_ELETRONICO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_ATENDIMENTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_ATENDIMENTO", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_REGISTRO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_REGISTRO", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_OPERACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_OPERACAO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_RESGATE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_RESGATE", dominio);
            }

            dominio = GetDomainValues("LX_FILTRO_TIPO_LOJA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FILTRO_TIPO_LOJA", dominio);
            }

            dominio = GetDomainValues("LX_FILTRO_TIPO_OPERACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FILTRO_TIPO_OPERACAO", dominio);
            }

            dominio = GetDomainValues("LX_FILTRO_TIPO_PGTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FILTRO_TIPO_PGTO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_LISTA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_LISTA", dominio);
            }

            // A different key from "LX_TIPO_LOGRADOURO" earlier in this list, because ordinal
            // comparison sees different characters; both can be present together without Add
            // throwing.
            dominio = GetDomainValues("LxTipoLogradouro");
            if (dominio.Count > 0) 
            {
                dic.Add("LxTipoLogradouro", dominio);
            }

            dominio = GetDomainValues("LX_ESTADO_CIVIL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_ESTADO_CIVIL", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_VALIDACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_VALIDACAO", dominio);
            }

            dominio = GetDomainValues("LX_PRIORIDADE_PROMOCAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_PRIORIDADE_PROMOCAO", dominio);
            }

            dominio = GetDomainValues("LX_CODIGO_IDIOMA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_CODIGO_IDIOMA", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_OFERTA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_OFERTA", dominio);
            }

            // This literal must match the case label in GetDomainValues character for character;
            // any change to its spelling has to be made in both places, or the domain silently
            // drops out of the result.
            dominio = GetDomainValues("LX_STATUS_GALRALIO_PEDIDO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_GALRALIO_PEDIDO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_ATENDIMENTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_ATENDIMENTO", dominio);
            }
            
            dominio = GetDomainValues("LX_FATOR_STK_MOV");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FATOR_STK_MOV", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_OPERACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_OPERACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_COND_PAGTO_STATUS");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_COND_PAGTO_STATUS", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_COND_PAGTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_COND_PAGTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_NFE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_NFE", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_PARCEIRO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_PARCEIRO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_INTEGRACAO_FISCAL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_INTEGRACAO_FISCAL", dominio);
            }
            
            dominio = GetDomainValues("LX_ORIGEM_DESCONTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_ORIGEM_DESCONTO", dominio);
            }
            
            dominio = GetDomainValues("LX_OPERADOR");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_OPERADOR", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_CODIGO_BARRA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_CODIGO_BARRA", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_FISCAL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_FISCAL", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_ENDERECO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_ENDERECO", dominio);
            }
            
            // Differs from "LX_ORIGEM_ATENDIMENTO" further down only in word order. The two are
            // distinct keys, each filled by its own case.
            dominio = GetDomainValues("LX_ATENDIMENTO_ORIGEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_ATENDIMENTO_ORIGEM", dominio);
            }
            
            dominio = GetDomainValues("LX_MODALIDADE_FRETE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_MODALIDADE_FRETE", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_ITEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_ITEM", dominio);
            }
            
            dominio = GetDomainValues("LX_PEDIDO_ORIGEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_PEDIDO_ORIGEM", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_PEDIDO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_PEDIDO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_ENTREGA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_ENTREGA", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_PEDIDO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_PEDIDO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_OMS");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_OMS", dominio);
            }
            
            dominio = GetDomainValues("LX_VALORIZACAO_PADRAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_VALORIZACAO_PADRAO", dominio);
            }
            
            dominio = GetDomainValues("LX_INDICADOR_INTERMEDIADOR");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_INDICADOR_INTERMEDIADOR", dominio);
            }
            
            dominio = GetDomainValues("LX_FORMA_PAGAMENTO_NFE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FORMA_PAGAMENTO_NFE", dominio);
            }
            
            dominio = GetDomainValues("LX_BANDEIRA_OPERADORA_CARTAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_BANDEIRA_OPERADORA_CARTAO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_CANAL_VENDA_LOJA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_CANAL_VENDA_LOJA", dominio);
            }
            
            dominio = GetDomainValues("LX_APLICACAO_EXTERNA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_APLICACAO_EXTERNA", dominio);
            }
            
            dominio = GetDomainValues("LX_REGRA_ACESSO_MODULO_LOJA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_REGRA_ACESSO_MODULO_LOJA", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_ENVIO_COAF");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_ENVIO_COAF", dominio);
            }
            
            // From here, several names lack the "LX_" prefix. No part of this class treats
            // prefixes specially; every name is matched as a whole string.
            dominio = GetDomainValues("TipoTransacao");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoTransacao", dominio);
            }
            
            dominio = GetDomainValues("RegraAcesso");
            if (dominio.Count > 0) 
            {
                dic.Add("RegraAcesso", dominio);
            }
            
            dominio = GetDomainValues("RegraAcessoColuna");
            if (dominio.Count > 0) 
            {
                dic.Add("RegraAcessoColuna", dominio);
            }
            
            dominio = GetDomainValues("TipoObjeto");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoObjeto", dominio);
            }
            
            dominio = GetDomainValues("TipoValidacaoParametro");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoValidacaoParametro", dominio);
            }
            
            dominio = GetDomainValues("TipoValorParametro");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoValorParametro", dominio);
            }
            
            dominio = GetDomainValues("TipoDocumento");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoDocumento", dominio);
            }
            
            dominio = GetDomainValues("TipoExtensao");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoExtensao", dominio);
            }
            
            dominio = GetDomainValues("TipoArquivo");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoArquivo", dominio);
            }
            
            // Distinct from "LX_TIPO_DADO" near the end of this list; both are added under their
            // own keys when non-empty.
            dominio = GetDomainValues("TipoDado");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoDado", dominio);
            }
            
            dominio = GetDomainValues("TipoLog");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoLog", dominio);
            }
            
            dominio = GetDomainValues("FormatoData");
            if (dominio.Count > 0) 
            {
                dic.Add("FormatoData", dominio);
            }
            
            dominio = GetDomainValues("TipoConteudoObjeto");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoConteudoObjeto", dominio);
            }
            
            dominio = GetDomainValues("TipoLayout");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoLayout", dominio);
            }
            
            dominio = GetDomainValues("PosicaoDaTransacao");
            if (dominio.Count > 0) 
            {
                dic.Add("PosicaoDaTransacao", dominio);
            }
            
            dominio = GetDomainValues("TipoLayoutDependente");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoLayoutDependente", dominio);
            }
            
            dominio = GetDomainValues("IdAplicativo");
            if (dominio.Count > 0) 
            {
                dic.Add("IdAplicativo", dominio);
            }
            
            dominio = GetDomainValues("UsoMultimidia");
            if (dominio.Count > 0) 
            {
                dic.Add("UsoMultimidia", dominio);
            }
            
            dominio = GetDomainValues("TipoFiltro");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoFiltro", dominio);
            }
            
            dominio = GetDomainValues("FilterOperator");
            if (dominio.Count > 0) 
            {
                dic.Add("FilterOperator", dominio);
            }
            
            dominio = GetDomainValues("FilterCondition");
            if (dominio.Count > 0) 
            {
                dic.Add("FilterCondition", dominio);
            }
            
            dominio = GetDomainValues("TipoVerboHttp");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoVerboHttp", dominio);
            }
            
            dominio = GetDomainValues("TipoProcedimento");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoProcedimento", dominio);
            }
            
            dominio = GetDomainValues("OrigemValorParametro");
            if (dominio.Count > 0) 
            {
                dic.Add("OrigemValorParametro", dominio);
            }
            
            dominio = GetDomainValues("LX_INDICADOR_MERCADORIA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_INDICADOR_MERCADORIA", dominio);
            }
            
            dominio = GetDomainValues("LX_EMBALAGEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_EMBALAGEM", dominio);
            }
            
            // A separate key from "LX_STATUS_PROCESSO" and "dvStatusProcesso", which appear
            // elsewhere in this list; each resolves through its own case.
            dominio = GetDomainValues("dmStatusProcessoCalculaEstoque");
            if (dominio.Count > 0) 
            {
                dic.Add("dmStatusProcessoCalculaEstoque", dominio);
            }
            
            // Distinct from "TipoMensagem" later in the list; casing and underscores make them
            // different keys.
            dominio = GetDomainValues("LX_TIPO_MENSAGEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_MENSAGEM", dominio);
            }
            
            dominio = GetDomainValues("LX_AJUSTE_GERA_EM_PROCESSAMENTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_AJUSTE_GERA_EM_PROCESSAMENTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_AJUSTE_INTEGRACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_AJUSTE_INTEGRACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_CTRL_TIPO_PGTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_CTRL_TIPO_PGTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_CONFERENCIA_CTRL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_CONFERENCIA_CTRL", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_CONFERENCIA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_CONFERENCIA", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_OCORRENCIA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_OCORRENCIA", dominio);
            }
            
            dominio = GetDomainValues("LX_LOJA_TIPO_AGRUPAMENTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_LOJA_TIPO_AGRUPAMENTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_CENARIO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_CENARIO", dominio);
            }
            
            dominio = GetDomainValues("ParametroHierarquia");
            if (dominio.Count > 0) 
            {
                dic.Add("ParametroHierarquia", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_CONFRONTO_PEDIDO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_CONFRONTO_PEDIDO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_CONFERENCIA_PEDIDO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_CONFERENCIA_PEDIDO", dominio);
            }
            
            // One of three process-status names in this list, each kept under its own key with no
            // merging.
            dominio = GetDomainValues("LX_STATUS_PROCESSO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_PROCESSO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_REMARCACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_REMARCACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_ORIGEM_MOVIMENTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_ORIGEM_MOVIMENTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_REDUCAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_REDUCAO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_REQUISICAO_ITEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_REQUISICAO_ITEM", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_REQUISICAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_REQUISICAO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_AJUSTE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_AJUSTE", dominio);
            }
            
            dominio = GetDomainValues("LX_METODO_RECONTAGEM");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_METODO_RECONTAGEM", dominio);
            }
            
            // This name and the "LX_STATUS_INVENTARIO_..." names that follow are matched as whole
            // strings, not by prefix. A prefix of a longer name never selects the longer name's
            // table, and the reverse does not happen either.
            dominio = GetDomainValues("LX_STATUS_INVENTARIO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_INVENTARIO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_INVENTARIO_SETOR");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_INVENTARIO_SETOR", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_CONFERENCIA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_CONFERENCIA", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_CONFRONTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_CONFRONTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_ROMANEIO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_ROMANEIO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_EMISSAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_EMISSAO", dominio);
            }
            
            dominio = GetDomainValues("LX_OCORRENCIA_CUSTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_OCORRENCIA_CUSTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_DOCUMENTO_ROMANEIO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_DOCUMENTO_ROMANEIO", dominio);
            }
            
            dominio = GetDomainValues("LX_INDICADOR_PRESENCA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_INDICADOR_PRESENCA", dominio);
            }
            
            dominio = GetDomainValues("LX_PROPRIEDADE_STK");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_PROPRIEDADE_STK", dominio);
            }
            
            dominio = GetDomainValues("LX_LOJA_SORTIMENTO_METODO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_LOJA_SORTIMENTO_METODO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_GERACAO_COMPRA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_GERACAO_COMPRA", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_INVENTARIO_DOME");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_INVENTARIO_DOME", dominio);
            }
            
            dominio = GetDomainValues("LX_INDICADOR_PROPRIEDADE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_INDICADOR_PROPRIEDADE", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_INVENTARIO_DOME_RETORNO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_INVENTARIO_DOME_RETORNO", dominio);
            }
            
            // "LX_STATUS_NF_DOC_FISCAL", "LX_STATUS_NF" and "LX_STATUS_NFE" are three separate
            // keys; the shorter name does not select or include the longer ones.
            dominio = GetDomainValues("LX_STATUS_NF_DOC_FISCAL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_NF_DOC_FISCAL", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_NF");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_NF", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO", dominio);
            }
            
            dominio = GetDomainValues("LX_ORIGEM_ATENDIMENTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_ORIGEM_ATENDIMENTO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_COMISSAO_PERIODO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_COMISSAO_PERIODO", dominio);
            }
            
            dominio = GetDomainValues("LX_COMISSAO_PROCESSO_TIPO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_COMISSAO_PROCESSO_TIPO", dominio);
            }
            
            dominio = GetDomainValues("LX_FUNCAO_VENDEDOR");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FUNCAO_VENDEDOR", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_COMISSAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_COMISSAO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_NF_RELACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_NF_RELACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_CLASSIFICACAO_ALINEA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_CLASSIFICACAO_ALINEA", dominio);
            }
            
            dominio = GetDomainValues("LX_SITUACAO_DEVOLUCAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_SITUACAO_DEVOLUCAO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_AGRUPADOR_REGRA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_AGRUPADOR_REGRA", dominio);
            }
            
            // Not the same key as "LX_TIPO_CLASSIF_FISCAL1" later on; the trailing digit makes
            // them distinct, each with its own case.
            dominio = GetDomainValues("LX_TIPO_CLASSIF_FISCAL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_CLASSIF_FISCAL", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_NUMERACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_NUMERACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_INCIDENCIA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_INCIDENCIA", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_APURACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_APURACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_REGIAO_CFOP");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_REGIAO_CFOP", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_CFOP");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_CFOP", dominio);
            }
            
            dominio = GetDomainValues("LX_MODALIDADE_BASE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_MODALIDADE_BASE", dominio);
            }
            
            dominio = GetDomainValues("LX_ENTRADA_SAIDA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_ENTRADA_SAIDA", dominio);
            }
            
            dominio = GetDomainValues("LX_FINALIDADE_EMISSAO_NF");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FINALIDADE_EMISSAO_NF", dominio);
            }
            
            dominio = GetDomainValues("LX_SEPARADOR_EXPRESSAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_SEPARADOR_EXPRESSAO", dominio);
            }
            
            dominio = GetDomainValues("LX_CAMPO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_CAMPO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_RECEITA_DESPESA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_RECEITA_DESPESA", dominio);
            }
            
            dominio = GetDomainValues("LX_GRUPO_CST");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_GRUPO_CST", dominio);
            }
            
            dominio = GetDomainValues("LX_SINAL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_SINAL", dominio);
            }
            
            dominio = GetDomainValues("LX_COLUNA");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_COLUNA", dominio);
            }
            
            dominio = GetDomainValues("LX_CREDITO_DEBITO_CONTABIL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_CREDITO_DEBITO_CONTABIL", dominio);
            }
            
            dominio = GetDomainValues("LX_NATUREZA_CONTA_REF");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_NATUREZA_CONTA_REF", dominio);
            }
            
            dominio = GetDomainValues("LX_CTB_INSTITUICAO_RESPONSAVEL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_CTB_INSTITUICAO_RESPONSAVEL", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_ATENDIMENTO_INTEGRACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_ATENDIMENTO_INTEGRACAO", dominio);
            }
            
            // Lowercase "dv" prefix, matched exactly like every other name.
            dominio = GetDomainValues("dvStatusProcesso");
            if (dominio.Count > 0) 
            {
                dic.Add("dvStatusProcesso", dominio);
            }
            
            dominio = GetDomainValues("TipoMensagem");
            if (dominio.Count > 0) 
            {
                dic.Add("TipoMensagem", dominio);
            }
            
            dominio = GetDomainValues("LX_VERSAO_XML");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_VERSAO_XML", dominio);
            }
            
            dominio = GetDomainValues("LxImpostoCritica");
            if (dominio.Count > 0) 
            {
                dic.Add("LxImpostoCritica", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_DECLARACAO_EXPORTACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_DECLARACAO_EXPORTACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_NATUREZA_EXPORTACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_NATUREZA_EXPORTACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_CONHECIMENTO_EMBARQUE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_CONHECIMENTO_EMBARQUE", dominio);
            }
            
            dominio = GetDomainValues("LX_DI_TIPO_DECLARACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_DI_TIPO_DECLARACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_DI_TIPO_INTERMEDIO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_DI_TIPO_INTERMEDIO", dominio);
            }
            
            dominio = GetDomainValues("LX_DI_TIPO_TRANSPORTE");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_DI_TIPO_TRANSPORTE", dominio);
            }
            
            dominio = GetDomainValues("LX_DI_LOCAL_EXECUCAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_DI_LOCAL_EXECUCAO", dominio);
            }
            
            dominio = GetDomainValues("LX_STATUS_RECEBIMENTO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_STATUS_RECEBIMENTO", dominio);
            }
            
            dominio = GetDomainValues("LX_FORMATO_IMPRESSAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FORMATO_IMPRESSAO", dominio);
            }
            
            dominio = GetDomainValues("LX_DOCTO_RELACIONADO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_DOCTO_RELACIONADO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_COMPLEMENTAR");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_COMPLEMENTAR", dominio);
            }
            
            dominio = GetDomainValues("LX_FORMA_IMPORTACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_FORMA_IMPORTACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_DECLARACAO_IMPORTACAO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_DECLARACAO_IMPORTACAO", dominio);
            }
            
            dominio = GetDomainValues("LX_VIA_TRANSPORTE_INTERNACIONAL");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_VIA_TRANSPORTE_INTERNACIONAL", dominio);
            }
            
            // Separate from "TipoDado" above, so the two tables never collide as keys.
            dominio = GetDomainValues("LX_TIPO_DADO");
            if (dominio.Count > 0) 
            {
                dic.Add("LX_TIPO_DADO", dominio);
            }
            
            dominio = GetDomainValues("LX_TIPO_METODO");
            if (dominio.Count > 0)
            {
                dic.Add("LX_TIPO_METODO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_MOVIMENTACAO_SALDO");
            if (dominio.Count > 0)
            {
                dic.Add("LX_TIPO_MOVIMENTACAO_SALDO", dominio);
            }

            dominio = GetDomainValues("LX_ORIGEM_ENTRADA");
            if (dominio.Count > 0)
            {
                dic.Add("LX_ORIGEM_ENTRADA", dominio);
            }

            dominio = GetDomainValues("LX_INDICADOR_FORMA_PGTO");
            if (dominio.Count > 0)
            {
                dic.Add("LX_INDICADOR_FORMA_PGTO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_NF");
            if (dominio.Count > 0)
            {
                dic.Add("LX_TIPO_NF", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_OBS_FISCO_CONT");
            if (dominio.Count > 0)
            {
                dic.Add("LX_TIPO_OBS_FISCO_CONT", dominio);
            }

            // The trailing "1" is part of the name; it must appear in both the GetDomainValues
            // argument and the Add key, as here.
            dominio = GetDomainValues("LX_TIPO_CLASSIF_FISCAL1");
            if (dominio.Count > 0)
            {
                dic.Add("LX_TIPO_CLASSIF_FISCAL1", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_CC");
            if (dominio.Count > 0)
            {
                dic.Add("LX_STATUS_CC", dominio);
            }

            dominio = GetDomainValues("LX_ORIGEM_NF");
            if (dominio.Count > 0)
            {
                dic.Add("LX_ORIGEM_NF", dominio);
            }

            dominio = GetDomainValues("LX_STATUS_INUTILIZACAO");
            if (dominio.Count > 0)
            {
                dic.Add("LX_STATUS_INUTILIZACAO", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_ITEM_FISCAL");
            if (dominio.Count > 0)
            {
                dic.Add("LX_TIPO_ITEM_FISCAL", dominio);
            }

            dominio = GetDomainValues("LX_TIPO_ACEITE");
            if (dominio.Count > 0)
            {
                dic.Add("LX_TIPO_ACEITE", dominio);
            }

            // Never null. It is empty only if every listed domain returned an empty table.
            return dic;
        }

		/// <summary>
		/// Returns the table for one domain name, or an empty dictionary when the name matches no
		/// case. A null domainName is accepted: a C# switch on a null string matches no constant
		/// label and goes to default, so it also returns an empty dictionary instead of throwing.
		/// </summary>
		public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            // This preset empty dictionary is what the default branch returns, so callers can test
            // Count without a null check for unknown names. On a match it is discarded and
            // replaced by the GetValues result.
            Dictionary<string, string> dic = new Dictionary<string, string>();

			// A string switch compares ordinally and case-sensitively, so "lx_sexo" or "LX_SEXO "
			// falls to default. The compiler rejects duplicate case labels, so a repeated name
			// fails at build time here. In GetAllDomainsInfo it would fail only at run time, in
			// Add.
			switch(domainName)
            {
                // Each case calls GetValues on the type named like the label and returns that
                // dictionary exactly as received; no copy is made here.
                case "LX_TIPO_CARTAO":
                    dic = LX_TIPO_CARTAO.GetValues();
                    break;
				case "LX_STATUS_ARTIGO":
					dic = LX_STATUS_ARTIGO.GetValues();
					break;
				case "LX_CODIGO_ITEM_FISCAL":
					dic = LX_CODIGO_ITEM_FISCAL.GetValues();
					break;
				case "LX_GRUPO_RELACAO_TIPO":
					dic = LX_GRUPO_RELACAO_TIPO.GetValues();
					break;
				case "LX_STATUS_LOJA":
					dic = LX_STATUS_LOJA.GetValues();
					break;
				case "LX_STATUS_ACAO":
					dic = LX_STATUS_ACAO.GetValues();
					break;
				case "LX_STATUS_COLETA":
					dic = LX_STATUS_COLETA.GetValues();
					break;
				case "LX_STATUS_COLETA_ITEM":
					dic = LX_STATUS_COLETA_ITEM.GetValues();
					break;
				// Lowercase-initial labels like this one need callers to pass the same casing; no
				// normalisation is applied before the switch.
				case "dmvDias":
					dic = dmvDias.GetValues();
					break;
				case "dmvLxTipoCartao":
					dic = dmvLxTipoCartao.GetValues();
					break;
				case "GiftTipoRequisicao":
					dic = GiftTipoRequisicao.GetValues();
					break;
				case "ProvedorGiftCard":
					dic = ProvedorGiftCard.GetValues();
					break;
				// Capital "D" here, unlike "dmvDias" above; the match depends on that exact
				// character.
				case "DmvPjpf":
					dic = DmvPjpf.GetValues();
					break;
				case "LX_TABELA_ATRIBUTO":
					dic = LX_TABELA_ATRIBUTO.GetValues();
					break;
				case "LX_TIPO_LOGRADOURO":
					dic = LX_TIPO_LOGRADOURO.GetValues();
					break;
				case "LX_TIPO_TELEFONE":
					dic = LX_TIPO_TELEFONE.GetValues();
					break;
				case "LX_PFJ_FISICA_JURIDICA":
					dic = LX_PFJ_FISICA_JURIDICA.GetValues();
					break;
				case "LX_SEXO":
					dic = LX_SEXO.GetValues();
					break;
				case "LX_TIPO_PRECO":
					dic = LX_TIPO_PRECO.GetValues();
					break;
				case "LX_VIA_TRANSPORTE":
					dic = LX_VIA_TRANSPORTE.GetValues();
					break;
				case "LX_TIPO_END_ELETRONICO":
					dic = LX_TIPO_END_ELETRONICO.GetValues();
					break;
				case "LX_TIPO_ATENDIMENTO":
					dic = LX_TIPO_ATENDIMENTO.GetValues();
					break;
				case "LX_STATUS_REGISTRO":
					dic = LX_STATUS_REGISTRO.GetValues();
					break;
				case "LX_STATUS_OPERACAO":
					dic = LX_STATUS_OPERACAO.GetValues();
					break;
				case "LX_TIPO_RESGATE":
					dic = LX_TIPO_RESGATE.GetValues();
					break;
				case "LX_FILTRO_TIPO_LOJA":
					dic = LX_FILTRO_TIPO_LOJA.GetValues();
					break;
				case "LX_FILTRO_TIPO_OPERACAO":
					dic = LX_FILTRO_TIPO_OPERACAO.GetValues();
					break;
				case "LX_FILTRO_TIPO_PGTO":
					dic = LX_FILTRO_TIPO_PGTO.GetValues();
					break;
				case "LX_TIPO_LISTA":
					dic = LX_TIPO_LISTA.GetValues();
					break;
				// A separate label from "LX_TIPO_LOGRADOURO" above, dispatching to a different
				// type's GetValues.
				case "LxTipoLogradouro":
					dic = LxTipoLogradouro.GetValues();
					break;
				case "LX_ESTADO_CIVIL":
					dic = LX_ESTADO_CIVIL.GetValues();
					break;
				case "LX_TIPO_VALIDACAO":
					dic = LX_TIPO_VALIDACAO.GetValues();
					break;
				case "LX_PRIORIDADE_PROMOCAO":
					dic = LX_PRIORIDADE_PROMOCAO.GetValues();
					break;
				case "LX_CODIGO_IDIOMA":
					dic = LX_CODIGO_IDIOMA.GetValues();
					break;
				case "LX_TIPO_OFERTA":
					dic = LX_TIPO_OFERTA.GetValues();
					break;
                // The label must stay identical to the literal used in GetAllDomainsInfo, or that
                // method stops including this domain without any error.
                case "LX_STATUS_GALRALIO_PEDIDO":
                    dic = LX_STATUS_GALRALIO_PEDIDO.GetValues();
                    break;
				case "LX_STATUS_ATENDIMENTO":
					dic = LX_STATUS_ATENDIMENTO.GetValues();
					break;
				case "LX_FATOR_STK_MOV":
					dic = LX_FATOR_STK_MOV.GetValues();
					break;
				case "LX_TIPO_OPERACAO":
					dic = LX_TIPO_OPERACAO.GetValues();
					break;
				case "LX_COND_PAGTO_STATUS":
					dic = LX_COND_PAGTO_STATUS.GetValues();
					break;
				case "LX_TIPO_COND_PAGTO":
					dic = LX_TIPO_COND_PAGTO.GetValues();
					break;
				case "LX_STATUS_NFE":
					dic = LX_STATUS_NFE.GetValues();
					break;
				case "LX_TIPO_PARCEIRO":
					dic = LX_TIPO_PARCEIRO.GetValues();
					break;
				case "LX_STATUS_INTEGRACAO_FISCAL":
					dic = LX_STATUS_INTEGRACAO_FISCAL.GetValues();
					break;
				case "LX_ORIGEM_DESCONTO":
					dic = LX_ORIGEM_DESCONTO.GetValues();
					break;
				case "LX_OPERADOR":
					dic = LX_OPERADOR.GetValues();
					break;
				case "LX_TIPO_CODIGO_BARRA":
					dic = LX_TIPO_CODIGO_BARRA.GetValues();
					break;
				case "LX_TIPO_FISCAL":
					dic = LX_TIPO_FISCAL.GetValues();
					break;
				case "LX_TIPO_ENDERECO":
					dic = LX_TIPO_ENDERECO.GetValues();
					break;
				case "LX_ATENDIMENTO_ORIGEM":
					dic = LX_ATENDIMENTO_ORIGEM.GetValues();
					break;
				case "LX_MODALIDADE_FRETE":
					dic = LX_MODALIDADE_FRETE.GetValues();
					break;
				case "LX_TIPO_ITEM":
					dic = LX_TIPO_ITEM.GetValues();
					break;
				case "LX_PEDIDO_ORIGEM":
					dic = LX_PEDIDO_ORIGEM.GetValues();
					break;
				case "LX_STATUS_PEDIDO":
					dic = LX_STATUS_PEDIDO.GetValues();
					break;
				case "LX_TIPO_ENTREGA":
					dic = LX_TIPO_ENTREGA.GetValues();
					break;
				case "LX_TIPO_PEDIDO":
					dic = LX_TIPO_PEDIDO.GetValues();
					break;
				case "LX_TIPO_OMS":
					dic = LX_TIPO_OMS.GetValues();
					break;
				case "LX_VALORIZACAO_PADRAO":
					dic = LX_VALORIZACAO_PADRAO.GetValues();
					break;
				case "LX_INDICADOR_INTERMEDIADOR":
					dic = LX_INDICADOR_INTERMEDIADOR.GetValues();
					break;
				case "LX_FORMA_PAGAMENTO_NFE":
					dic = LX_FORMA_PAGAMENTO_NFE.GetValues();
					break;
				case "LX_BANDEIRA_OPERADORA_CARTAO":
					dic = LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
					break;
				case "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO":
					dic = LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
					break;
				case "LX_STATUS_CANAL_VENDA_LOJA":
					dic = LX_STATUS_CANAL_VENDA_LOJA.GetValues();
					break;
				case "LX_APLICACAO_EXTERNA":
					dic = LX_APLICACAO_EXTERNA.GetValues();
					break;
				case "LX_REGRA_ACESSO_MODULO_LOJA":
					dic = LX_REGRA_ACESSO_MODULO_LOJA.GetValues();
					break;
				case "LX_STATUS_ENVIO_COAF":
					dic = LX_STATUS_ENVIO_COAF.GetValues();
					break;
				// Labels without the "LX_" prefix work the same way; dispatch relies only on the
				// full string.
				case "TipoTransacao":
					dic = TipoTransacao.GetValues();
					break;
				case "RegraAcesso":
					dic = RegraAcesso.GetValues();
					break;
				case "RegraAcessoColuna":
					dic = RegraAcessoColuna.GetValues();
					break;
				case "TipoObjeto":
					dic = TipoObjeto.GetValues();
					break;
				case "TipoValidacaoParametro":
					dic = TipoValidacaoParametro.GetValues();
					break;
				case "TipoValorParametro":
					dic = TipoValorParametro.GetValues();
					break;
				case "TipoDocumento":
					dic = TipoDocumento.GetValues();
					break;
				case "TipoExtensao":
					dic = TipoExtensao.GetValues();
					break;
				case "TipoArquivo":
					dic = TipoArquivo.GetValues();
					break;
				// Distinct from the "LX_TIPO_DADO" label near the end; each reaches a different
				// type.
				case "TipoDado":
					dic = TipoDado.GetValues();
					break;
				case "TipoLog":
					dic = TipoLog.GetValues();
					break;
				case "FormatoData":
					dic = FormatoData.GetValues();
					break;
				case "TipoConteudoObjeto":
					dic = TipoConteudoObjeto.GetValues();
					break;
				case "TipoLayout":
					dic = TipoLayout.GetValues();
					break;
				case "PosicaoDaTransacao":
					dic = PosicaoDaTransacao.GetValues();
					break;
				case "TipoLayoutDependente":
					dic = TipoLayoutDependente.GetValues();
					break;
				case "IdAplicativo":
					dic = IdAplicativo.GetValues();
					break;
				case "UsoMultimidia":
					dic = UsoMultimidia.GetValues();
					break;
				case "TipoFiltro":
					dic = TipoFiltro.GetValues();
					break;
				case "FilterOperator":
					dic = FilterOperator.GetValues();
					break;
				case "FilterCondition":
					dic = FilterCondition.GetValues();
					break;
				case "TipoVerboHttp":
					dic = TipoVerboHttp.GetValues();
					break;
				case "TipoProcedimento":
					dic = TipoProcedimento.GetValues();
					break;
				case "OrigemValorParametro":
					dic = OrigemValorParametro.GetValues();
					break;
				case "LX_INDICADOR_MERCADORIA":
					dic = LX_INDICADOR_MERCADORIA.GetValues();
					break;
				case "LX_EMBALAGEM":
					dic = LX_EMBALAGEM.GetValues();
					break;
				// A separate label from "dvStatusProcesso" and "LX_STATUS_PROCESSO"; the three
				// dispatch independently.
				case "dmStatusProcessoCalculaEstoque":
					dic = dmStatusProcessoCalculaEstoque.GetValues();
					break;
				case "LX_TIPO_MENSAGEM":
					dic = LX_TIPO_MENSAGEM.GetValues();
					break;
				case "LX_AJUSTE_GERA_EM_PROCESSAMENTO":
					dic = LX_AJUSTE_GERA_EM_PROCESSAMENTO.GetValues();
					break;
				case "LX_STATUS_AJUSTE_INTEGRACAO":
					dic = LX_STATUS_AJUSTE_INTEGRACAO.GetValues();
					break;
				case "LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO":
					dic = LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO.GetValues();
					break;
				case "LX_TIPO_CTRL_TIPO_PGTO":
					dic = LX_TIPO_CTRL_TIPO_PGTO.GetValues();
					break;
				case "LX_STATUS_CONFERENCIA_CTRL":
					dic = LX_STATUS_CONFERENCIA_CTRL.GetValues();
					break;
				case "LX_TIPO_CONFERENCIA":
					dic = LX_TIPO_CONFERENCIA.GetValues();
					break;
				case "LX_TIPO_OCORRENCIA":
					dic = LX_TIPO_OCORRENCIA.GetValues();
					break;
				case "LX_LOJA_TIPO_AGRUPAMENTO":
					dic = LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
					break;
				case "LX_STATUS_CENARIO":
					dic = LX_STATUS_CENARIO.GetValues();
					break;
				case "ParametroHierarquia":
					dic = ParametroHierarquia.GetValues();
					break;
				case "LX_STATUS_CONFRONTO_PEDIDO":
					dic = LX_STATUS_CONFRONTO_PEDIDO.GetValues();
					break;
				case "LX_STATUS_CONFERENCIA_PEDIDO":
					dic = LX_STATUS_CONFERENCIA_PEDIDO.GetValues();
					break;
				case "LX_STATUS_PROCESSO":
					dic = LX_STATUS_PROCESSO.GetValues();
					break;
				case "LX_TIPO_REMARCACAO":
					dic = LX_TIPO_REMARCACAO.GetValues();
					break;
				case "LX_ORIGEM_MOVIMENTO":
					dic = LX_ORIGEM_MOVIMENTO.GetValues();
					break;
				case "LX_STATUS_REDUCAO":
					dic = LX_STATUS_REDUCAO.GetValues();
					break;
				case "LX_STATUS_REQUISICAO_ITEM":
					dic = LX_STATUS_REQUISICAO_ITEM.GetValues();
					break;
				case "LX_STATUS_REQUISICAO":
					dic = LX_STATUS_REQUISICAO.GetValues();
					break;
				case "LX_TIPO_AJUSTE":
					dic = LX_TIPO_AJUSTE.GetValues();
					break;
				case "LX_METODO_RECONTAGEM":
					dic = LX_METODO_RECONTAGEM.GetValues();
					break;
				case "LX_STATUS_INVENTARIO":
					dic = LX_STATUS_INVENTARIO.GetValues();
					break;
				case "LX_STATUS_INVENTARIO_SETOR":
					dic = LX_STATUS_INVENTARIO_SETOR.GetValues();
					break;
				case "LX_STATUS_CONFERENCIA":
					dic = LX_STATUS_CONFERENCIA.GetValues();
					break;
				case "LX_STATUS_CONFRONTO":
					dic = LX_STATUS_CONFRONTO.GetValues();
					break;
				case "LX_STATUS_ROMANEIO":
					dic = LX_STATUS_ROMANEIO.GetValues();
					break;
				case "LX_TIPO_EMISSAO":
					dic = LX_TIPO_EMISSAO.GetValues();
					break;
				case "LX_OCORRENCIA_CUSTO":
					dic = LX_OCORRENCIA_CUSTO.GetValues();
					break;
				case "LX_STATUS_DOCUMENTO_ROMANEIO":
					dic = LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
					break;
				case "LX_INDICADOR_PRESENCA":
					dic = LX_INDICADOR_PRESENCA.GetValues();
					break;
				case "LX_PROPRIEDADE_STK":
					dic = LX_PROPRIEDADE_STK.GetValues();
					break;
				case "LX_LOJA_SORTIMENTO_METODO":
					dic = LX_LOJA_SORTIMENTO_METODO.GetValues();
					break;
				case "LX_STATUS_GERACAO_COMPRA":
					dic = LX_STATUS_GERACAO_COMPRA.GetValues();
					break;
				case "LX_STATUS_INVENTARIO_DOME":
					dic = LX_STATUS_INVENTARIO_DOME.GetValues();
					break;
				case "LX_INDICADOR_PROPRIEDADE":
					dic = LX_INDICADOR_PROPRIEDADE.GetValues();
					break;
				case "LX_STATUS_INVENTARIO_DOME_RETORNO":
					dic = LX_STATUS_INVENTARIO_DOME_RETORNO.GetValues();
					break;
				case "LX_STATUS_NF_DOC_FISCAL":
					dic = LX_STATUS_NF_DOC_FISCAL.GetValues();
					break;
				// Exact matching means "LX_STATUS_NF" selects only this case, never
				// "LX_STATUS_NFE" or "LX_STATUS_NF_DOC_FISCAL".
				case "LX_STATUS_NF":
					dic = LX_STATUS_NF.GetValues();
					break;
				case "LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO":
					dic = LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO.GetValues();
					break;
				case "LX_ORIGEM_ATENDIMENTO":
					dic = LX_ORIGEM_ATENDIMENTO.GetValues();
					break;
				case "LX_STATUS_COMISSAO_PERIODO":
					dic = LX_STATUS_COMISSAO_PERIODO.GetValues();
					break;
				case "LX_COMISSAO_PROCESSO_TIPO":
					dic = LX_COMISSAO_PROCESSO_TIPO.GetValues();
					break;
				case "LX_FUNCAO_VENDEDOR":
					dic = LX_FUNCAO_VENDEDOR.GetValues();
					break;
				case "LX_TIPO_COMISSAO":
					dic = LX_TIPO_COMISSAO.GetValues();
					break;
				case "LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE":
					dic = LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE.GetValues();
					break;
				case "LX_TIPO_NF_RELACAO":
					dic = LX_TIPO_NF_RELACAO.GetValues();
					break;
				case "LX_CLASSIFICACAO_ALINEA":
					dic = LX_CLASSIFICACAO_ALINEA.GetValues();
					break;
				case "LX_SITUACAO_DEVOLUCAO":
					dic = LX_SITUACAO_DEVOLUCAO.GetValues();
					break;
				case "LX_TIPO_AGRUPADOR_REGRA":
					dic = LX_TIPO_AGRUPADOR_REGRA.GetValues();
					break;
				case "LX_TIPO_CLASSIF_FISCAL":
					dic = LX_TIPO_CLASSIF_FISCAL.GetValues();
					break;
				case "LX_TIPO_NUMERACAO":
					dic = LX_TIPO_NUMERACAO.GetValues();
					break;
				case "LX_INCIDENCIA":
					dic = LX_INCIDENCIA.GetValues();
					break;
				case "LX_TIPO_APURACAO":
					dic = LX_TIPO_APURACAO.GetValues();
					break;
				case "LX_REGIAO_CFOP":
					dic = LX_REGIAO_CFOP.GetValues();
					break;
				case "LX_TIPO_CFOP":
					dic = LX_TIPO_CFOP.GetValues();
					break;
				case "LX_MODALIDADE_BASE":
					dic = LX_MODALIDADE_BASE.GetValues();
					break;
				case "LX_ENTRADA_SAIDA":
					dic = LX_ENTRADA_SAIDA.GetValues();
					break;
				case "LX_FINALIDADE_EMISSAO_NF":
					dic = LX_FINALIDADE_EMISSAO_NF.GetValues();
					break;
				case "LX_SEPARADOR_EXPRESSAO":
					dic = LX_SEPARADOR_EXPRESSAO.GetValues();
					break;
				case "LX_CAMPO":
					dic = LX_CAMPO.GetValues();
					break;
				case "LX_TIPO_RECEITA_DESPESA":
					dic = LX_TIPO_RECEITA_DESPESA.GetValues();
					break;
				case "LX_GRUPO_CST":
					dic = LX_GRUPO_CST.GetValues();
					break;
				case "LX_SINAL":
					dic = LX_SINAL.GetValues();
					break;
				case "LX_COLUNA":
					dic = LX_COLUNA.GetValues();
					break;
				case "LX_CREDITO_DEBITO_CONTABIL":
					dic = LX_CREDITO_DEBITO_CONTABIL.GetValues();
					break;
				case "LX_NATUREZA_CONTA_REF":
					dic = LX_NATUREZA_CONTA_REF.GetValues();
					break;
				case "LX_CTB_INSTITUICAO_RESPONSAVEL":
					dic = LX_CTB_INSTITUICAO_RESPONSAVEL.GetValues();
					break;
				case "LX_TIPO_ATENDIMENTO_INTEGRACAO":
					dic = LX_TIPO_ATENDIMENTO_INTEGRACAO.GetValues();
					break;
				case "dvStatusProcesso":
					dic = dvStatusProcesso.GetValues();
					break;
				case "TipoMensagem":
					dic = TipoMensagem.GetValues();
					break;
				case "LX_VERSAO_XML":
					dic = LX_VERSAO_XML.GetValues();
					break;
				case "LxImpostoCritica":
					dic = LxImpostoCritica.GetValues();
					break;
				case "LX_TIPO_DECLARACAO_EXPORTACAO":
					dic = LX_TIPO_DECLARACAO_EXPORTACAO.GetValues();
					break;
				case "LX_NATUREZA_EXPORTACAO":
					dic = LX_NATUREZA_EXPORTACAO.GetValues();
					break;
				case "LX_TIPO_CONHECIMENTO_EMBARQUE":
					dic = LX_TIPO_CONHECIMENTO_EMBARQUE.GetValues();
					break;
				case "LX_DI_TIPO_DECLARACAO":
					dic = LX_DI_TIPO_DECLARACAO.GetValues();
					break;
				case "LX_DI_TIPO_INTERMEDIO":
					dic = LX_DI_TIPO_INTERMEDIO.GetValues();
					break;
				case "LX_DI_TIPO_TRANSPORTE":
					dic = LX_DI_TIPO_TRANSPORTE.GetValues();
					break;
				case "LX_DI_LOCAL_EXECUCAO":
					dic = LX_DI_LOCAL_EXECUCAO.GetValues();
					break;
				case "LX_STATUS_RECEBIMENTO":
					dic = LX_STATUS_RECEBIMENTO.GetValues();
					break;
				case "LX_FORMATO_IMPRESSAO":
					dic = LX_FORMATO_IMPRESSAO.GetValues();
					break;
				case "LX_DOCTO_RELACIONADO":
					dic = LX_DOCTO_RELACIONADO.GetValues();
					break;
				case "LX_TIPO_COMPLEMENTAR":
					dic = LX_TIPO_COMPLEMENTAR.GetValues();
					break;
				case "LX_FORMA_IMPORTACAO":
					dic = LX_FORMA_IMPORTACAO.GetValues();
					break;
				case "LX_TIPO_DECLARACAO_IMPORTACAO":
					dic = LX_TIPO_DECLARACAO_IMPORTACAO.GetValues();
					break;
				case "LX_VIA_TRANSPORTE_INTERNACIONAL":
					dic = LX_VIA_TRANSPORTE_INTERNACIONAL.GetValues();
					break;
                // Separate from the "TipoDado" case above, despite the similar wording.
                case "LX_TIPO_DADO":
                    dic = LX_TIPO_DADO.GetValues();
                    break;
                case "LX_TIPO_METODO":
                    dic = LX_TIPO_METODO.GetValues();
                    break;
                case "LX_TIPO_MOVIMENTACAO_SALDO":
                    dic = LX_TIPO_MOVIMENTACAO_SALDO.GetValues();
                    break;
				case "LX_ORIGEM_ENTRADA":
					dic = LX_ORIGEM_ENTRADA.GetValues();
					break;
				case "LX_INDICADOR_FORMA_PGTO":
					dic = LX_INDICADOR_FORMA_PGTO.GetValues();
					break;
				case "LX_TIPO_NF":
					dic = LX_TIPO_NF.GetValues();
					break;
				case "LX_TIPO_OBS_FISCO_CONT":
					dic = LX_TIPO_OBS_FISCO_CONT.GetValues();
					break;
				// The digit is part of the label, so "LX_TIPO_CLASSIF_FISCAL" without it goes to
				// its own case instead.
				case "LX_TIPO_CLASSIF_FISCAL1":
					dic = LX_TIPO_CLASSIF_FISCAL1.GetValues();
					break;
				case "LX_STATUS_CC":
					dic = LX_STATUS_CC.GetValues();
					break;
				case "LX_ORIGEM_NF":
					dic = LX_ORIGEM_NF.GetValues();
					break;
				case "LX_STATUS_INUTILIZACAO":
					dic = LX_STATUS_INUTILIZACAO.GetValues();
					break;
				case "LX_TIPO_ITEM_FISCAL":
					dic = LX_TIPO_ITEM_FISCAL.GetValues();
					break;
				case "LX_TIPO_ACEITE":
					dic = LX_TIPO_ACEITE.GetValues();
					break;
				// Covers every other input: unknown names, wrong casing, padded names, the empty
				// string and null. All of them return the preset empty dictionary. A new domain
				// becomes reachable only once a case is added above this label.
				default:
                    break;
            }
            // Either the empty preset or the dictionary from the matched GetValues call. Both
            // callers in this class treat a zero Count as "nothing to include".
            return dic;
        }
	}
}
