/*
 * Builds the list of "Entity|Field" filter keys to exclude, and routes searches for the vendor and
 * goal entities to their query methods. The exclusion list starts with two fixed supervisor keys.
 * For each of seven tables, it then asks the EDM which columns have filtering disabled and maps
 * each known column to two keys: a property-name form and a "TABLE.COLUMN" form. A search
 * definition can be stored in the web cache under a Guid's string form. The ById getters read that
 * definition back and pass it, with an empty second argument, to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method. The ByExample methods skip the cache: they serialize a
 * query read from an entity object and hand it to the same ByEntitySearch methods, so
 * AddEntitySearchId must run with a Guid before any ById getter can find its definition.
 */
using System;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;
using Beltaro.Administrativo.BM;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        
                /// <summary>
        /// Retorna lista de filtros excludentes.
        /// Evita que sejam mostradas informações da empresa em certos cenários.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // These two supervisor keys go in on every call, whatever the EDM reports. The list
            // therefore never comes back empty and holds at least two entries.
            List<string> excludedFilters = new List<string>();
            // The same supervisor filter is excluded in two spellings, by property and by
            // navigation path through SUPERVISOR. This matches the two-key pattern that every
            // block below uses.
            excludedFilters.Add("CatVendedor|IdSupervisor");
		        excludedFilters.Add("CatVendedor|LJV_VENDEDOR.SUPERVISOR.ID_VENDEDOR");

            string[] disabledFilters;
            // The returned array holds "TABLE.COLUMN" strings for one table. The variable is
            // reused for each later table, so each block only sees the list for its own table.
            disabledFilters = GetEDM().GetFilteringDisabledList("LJV_VENDEDOR");

            // Skipping the checks on an empty array gives the same result as running them, since
            // every Contains would be false. It only saves the lookups.
            if (disabledFilters.Length > 0)
            {

                // Contains here is the LINQ extension over the string array, using default string
                // equality, so the match is exact and case-sensitive. For example, if the array
                // holds "LJV_VENDEDOR.CPF", this check fails, but the one at 38 adds
                // "CatVendedor|Cpf" and "CatVendedor|LJV_VENDEDOR.CPF". A column the EDM reports
                // but that no check names adds nothing.
                if (disabledFilters.Contains("LJV_VENDEDOR.COD_VENDEDOR"))
                {
                   // The first key uses the entity's property name (CodVendedor), the second the
                   // raw table and column. Each disabled column therefore always contributes
                   // exactly two entries.
                   excludedFilters.Add("CatVendedor|CodVendedor");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.COD_VENDEDOR");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.CPF"))
                {
                   excludedFilters.Add("CatVendedor|Cpf");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.CPF");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.DATA_ATIVACAO"))
                {
                   excludedFilters.Add("CatVendedor|DataAtivacao");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.DATA_ATIVACAO");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.DATA_DESATIVACAO"))
                {
                   excludedFilters.Add("CatVendedor|DataDesativacao");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.DATA_DESATIVACAO");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.DATA_NASCIMENTO"))
                {
                   excludedFilters.Add("CatVendedor|DataNascimento");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.DATA_NASCIMENTO");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.IDENTIFICADOR_TOTEM"))
                {
                   excludedFilters.Add("CatVendedor|IdentificadorTotem");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.IDENTIFICADOR_TOTEM");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.ID_VENDEDOR"))
                {
                   excludedFilters.Add("CatVendedor|IdVendedor");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.ID_VENDEDOR");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.INATIVO"))
                {
                   excludedFilters.Add("CatVendedor|Inativo");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.INATIVO");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.INDICA_GERENTE"))
                {
                   excludedFilters.Add("CatVendedor|IndicaGerente");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.INDICA_GERENTE");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.INDICA_OPERADOR_CAIXA"))
                {
                   excludedFilters.Add("CatVendedor|IndicaOperadorCaixa");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.INDICA_OPERADOR_CAIXA");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.NOME_VENDEDOR"))
                {
                   excludedFilters.Add("CatVendedor|NomeVendedor");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.NOME_VENDEDOR");
                }
          
                // Same pattern as the other vendor columns. If "LJV_VENDEDOR.SENHA" is reported,
                // both "CatVendedor|Senha" and "CatVendedor|LJV_VENDEDOR.SENHA" join the list.
                if (disabledFilters.Contains("LJV_VENDEDOR.SENHA"))
                {
                   excludedFilters.Add("CatVendedor|Senha");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.SENHA");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR.VENDEDOR_APELIDO"))
                {
                   excludedFilters.Add("CatVendedor|VendedorApelido");
                   excludedFilters.Add("CatVendedor|LJV_VENDEDOR.VENDEDOR_APELIDO");
                }
            }

            // From here on the array holds only LJV_META_CENARIO columns. The keys use the
            // CatMetaCenario prefix, so they cannot collide with vendor keys even where column
            // names repeat.
            disabledFilters = GetEDM().GetFilteringDisabledList("LJV_META_CENARIO");

            if (disabledFilters.Length > 0)
            {

                if (disabledFilters.Contains("LJV_META_CENARIO.DATA_CADASTRO"))
                {
                   excludedFilters.Add("CatMetaCenario|DataCadastro");
                   excludedFilters.Add("CatMetaCenario|LJV_META_CENARIO.DATA_CADASTRO");
                }
          
                if (disabledFilters.Contains("LJV_META_CENARIO.DESC_CENARIO"))
                {
                   excludedFilters.Add("CatMetaCenario|DescCenario");
                   excludedFilters.Add("CatMetaCenario|LJV_META_CENARIO.DESC_CENARIO");
                }
          
                if (disabledFilters.Contains("LJV_META_CENARIO.ID_META_CENARIO"))
                {
                   excludedFilters.Add("CatMetaCenario|IdMetaCenario");
                   excludedFilters.Add("CatMetaCenario|LJV_META_CENARIO.ID_META_CENARIO");
                }
          
                if (disabledFilters.Contains("LJV_META_CENARIO.INDICA_PRINCIPAL"))
                {
                   excludedFilters.Add("CatMetaCenario|IndicaPrincipal");
                   excludedFilters.Add("CatMetaCenario|LJV_META_CENARIO.INDICA_PRINCIPAL");
                }
          
                if (disabledFilters.Contains("LJV_META_CENARIO.LX_STATUS_CENARIO"))
                {
                   excludedFilters.Add("CatMetaCenario|LxStatusCenario");
                   excludedFilters.Add("CatMetaCenario|LJV_META_CENARIO.LX_STATUS_CENARIO");
                }
          
                if (disabledFilters.Contains("LJV_META_CENARIO.OBS_CENARIO"))
                {
                   excludedFilters.Add("CatMetaCenario|ObsCenario");
                   excludedFilters.Add("CatMetaCenario|LJV_META_CENARIO.OBS_CENARIO");
                }
            }

            // LJV_META_VALOR shares several column names with LJV_META_PERIODO below, such as
            // VALOR_TOTAL and VOLUME. The entity prefix keeps the keys distinct:
            // "CatMetaValor|ValorTotal" versus "CatMetaPeriodo|ValorTotal".
            disabledFilters = GetEDM().GetFilteringDisabledList("LJV_META_VALOR");

            if (disabledFilters.Length > 0)
            {

                if (disabledFilters.Contains("LJV_META_VALOR.DATA_META"))
                {
                   excludedFilters.Add("CatMetaValor|DataMeta");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.DATA_META");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.ID_META_VALOR"))
                {
                   excludedFilters.Add("CatMetaValor|IdMetaValor");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.ID_META_VALOR");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.PORC_RECEITA_FIDELIDADE"))
                {
                   excludedFilters.Add("CatMetaValor|PorcReceitaFidelidade");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.PORC_RECEITA_FIDELIDADE");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.PORC_RESGATE_FIDELIDADE"))
                {
                   excludedFilters.Add("CatMetaValor|PorcResgateFidelidade");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.PORC_RESGATE_FIDELIDADE");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.QTDE_ITEM_TICKET"))
                {
                   excludedFilters.Add("CatMetaValor|QtdeItemTicket");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.QTDE_ITEM_TICKET");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.QTDE_TICKET"))
                {
                   excludedFilters.Add("CatMetaValor|QtdeTicket");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.QTDE_TICKET");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.VALOR_MEDIO_TICKET"))
                {
                   excludedFilters.Add("CatMetaValor|ValorMedioTicket");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.VALOR_MEDIO_TICKET");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.VALOR_TOTAL"))
                {
                   excludedFilters.Add("CatMetaValor|ValorTotal");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.VALOR_TOTAL");
                }
          
                if (disabledFilters.Contains("LJV_META_VALOR.VOLUME"))
                {
                   excludedFilters.Add("CatMetaValor|Volume");
                   excludedFilters.Add("CatMetaValor|LJV_META_VALOR.VOLUME");
                }
            }

            // This table has the most checks. The seven RATEIO_D columns each map independently,
            // so disabling only RATEIO_D3 adds just "CatMetaPeriodo|RateioD3" and
            // "CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D3".
            disabledFilters = GetEDM().GetFilteringDisabledList("LJV_META_PERIODO");

            if (disabledFilters.Length > 0)
            {

                if (disabledFilters.Contains("LJV_META_PERIODO.DATA_GERACAO_FINAL"))
                {
                   excludedFilters.Add("CatMetaPeriodo|DataGeracaoFinal");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.DATA_GERACAO_FINAL");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.DATA_GERACAO_INICIAL"))
                {
                   excludedFilters.Add("CatMetaPeriodo|DataGeracaoInicial");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.DATA_GERACAO_INICIAL");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.DATA_PROCESSAMENTO"))
                {
                   excludedFilters.Add("CatMetaPeriodo|DataProcessamento");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.DATA_PROCESSAMENTO");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.DESC_META_PERIODO"))
                {
                   excludedFilters.Add("CatMetaPeriodo|DescMetaPeriodo");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.DESC_META_PERIODO");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.ID_META_PERIODO"))
                {
                   excludedFilters.Add("CatMetaPeriodo|IdMetaPeriodo");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.ID_META_PERIODO");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE"))
                {
                   excludedFilters.Add("CatMetaPeriodo|PorcReceitaFidelidade");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.PORC_RECEITA_FIDELIDADE");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE"))
                {
                   excludedFilters.Add("CatMetaPeriodo|PorcResgateFidelidade");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.PORC_RESGATE_FIDELIDADE");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.QTDE_ITEM_TICKET"))
                {
                   excludedFilters.Add("CatMetaPeriodo|QtdeItemTicket");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.QTDE_ITEM_TICKET");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.QTDE_TICKET"))
                {
                   excludedFilters.Add("CatMetaPeriodo|QtdeTicket");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.QTDE_TICKET");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.RATEIO_D1"))
                {
                   excludedFilters.Add("CatMetaPeriodo|RateioD1");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D1");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.RATEIO_D2"))
                {
                   excludedFilters.Add("CatMetaPeriodo|RateioD2");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D2");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.RATEIO_D3"))
                {
                   excludedFilters.Add("CatMetaPeriodo|RateioD3");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D3");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.RATEIO_D4"))
                {
                   excludedFilters.Add("CatMetaPeriodo|RateioD4");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D4");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.RATEIO_D5"))
                {
                   excludedFilters.Add("CatMetaPeriodo|RateioD5");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D5");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.RATEIO_D6"))
                {
                   excludedFilters.Add("CatMetaPeriodo|RateioD6");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D6");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.RATEIO_D7"))
                {
                   excludedFilters.Add("CatMetaPeriodo|RateioD7");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.RATEIO_D7");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.VALOR_MEDIO_TICKET"))
                {
                   excludedFilters.Add("CatMetaPeriodo|ValorMedioTicket");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.VALOR_MEDIO_TICKET");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.VALOR_TOTAL"))
                {
                   excludedFilters.Add("CatMetaPeriodo|ValorTotal");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.VALOR_TOTAL");
                }
          
                if (disabledFilters.Contains("LJV_META_PERIODO.VOLUME"))
                {
                   excludedFilters.Add("CatMetaPeriodo|Volume");
                   excludedFilters.Add("CatMetaPeriodo|LJV_META_PERIODO.VOLUME");
                }
            }

            // Only PORC_PARTICIPACAO is checked for this table. Any other column the EDM reports
            // for LJV_META_VENDEDOR leaves the list unchanged.
            disabledFilters = GetEDM().GetFilteringDisabledList("LJV_META_VENDEDOR");

            if (disabledFilters.Length > 0)
            {

                if (disabledFilters.Contains("LJV_META_VENDEDOR.PORC_PARTICIPACAO"))
                {
                   excludedFilters.Add("CatMetaVendedor|PorcParticipacao");
                   excludedFilters.Add("CatMetaVendedor|LJV_META_VENDEDOR.PORC_PARTICIPACAO");
                }
            }

            // Unlike the other blocks, this prefix is LjvLoteBancoLoja rather than a Cat name,
            // following the entity type used by its query methods below.
            disabledFilters = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");

            if (disabledFilters.Length > 0)
            {

                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
          
                // The three GUID and three INT key columns are checked one by one. Disabling
                // FILTRO_CHAVE_INT2 alone adds only the two FiltroChaveInt2 keys.
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
          
                if (disabledFilters.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                   excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                   excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }

            // INDICA_GERENTE and INDICA_OPERADOR_CAIXA also appear under LJV_VENDEDOR. Here they
            // get the CatVendedorLoja prefix, so both tables' versions can be excluded separately.
            disabledFilters = GetEDM().GetFilteringDisabledList("LJV_VENDEDOR_LOJA");

            if (disabledFilters.Length > 0)
            {

                if (disabledFilters.Contains("LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA"))
                {
                   excludedFilters.Add("CatVendedorLoja|IdVendedorLoja");
                   excludedFilters.Add("CatVendedorLoja|LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR_LOJA.INDICA_GERENTE"))
                {
                   excludedFilters.Add("CatVendedorLoja|IndicaGerente");
                   excludedFilters.Add("CatVendedorLoja|LJV_VENDEDOR_LOJA.INDICA_GERENTE");
                }
          
                if (disabledFilters.Contains("LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA"))
                {
                   excludedFilters.Add("CatVendedorLoja|IndicaOperadorCaixa");
                   excludedFilters.Add("CatVendedorLoja|LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA");
                }
            }

            // The order is the two fixed supervisor keys first, then the tables in the order
            // queried above. Within each table, the order follows the checks, not the EDM's array.
            // Duplicates can only arise if the same key were added by two blocks, and no two
            // blocks share a prefix.
            return excludedFilters;
        }

        #region Métodos para lazy search com separação de consulta por tipo de associação

        /// <summary>
        /// Adiciona uma pesquisa em cache.
        /// </summary>
        /// <param name="entitySearchId">Identificador da pesquisa</param>
        /// <param name="searchDefinition">Definição da pesquisa</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, the hyphenated 36-character text. The
            // getters and RemoveEntitySearchId convert the Guid the same way, so a definition
            // stored here is found only under that exact Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remove uma pesquisa do cache.
        /// </summary>
        /// <param name="entitySearchId">Identificador da pesquisa</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After this call, the ById getters for the same Guid no longer read this definition
            // from the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		
        /// <summary>
        /// IgnoreAttribute from the RIA Services server library keeps this method from being
        /// exposed as a domain operation, so it is only callable from server code. The "as string"
        /// cast yields null when the cached value is not a string, and that null is passed on as
        /// the definition.
        /// </summary>
        [Ignore]
public IQueryable<CatVendedor> GetCatVendedorByEntitySearchId(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

// The empty second argument is passed to every ByEntitySearch call in this file, so cached and
// example-based searches reach the query method the same way.
return GetCatVendedorByEntitySearch(searchDefinition, "");
}

/// <summary>
/// This has the same cache lookup as the getter above but calls the NoAssociations query. The same
/// cached definition can therefore feed both variants.
/// </summary>
[Ignore]
public IQueryable<CatVendedor> GetCatVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatVendedorByEntitySearchNoAssociations(searchDefinition, "");
}

/// <summary>
/// Nothing ties a cached Guid to an entity type. A definition stored for a vendor search would be
/// handed to the CatMetaCenario query unchanged if this getter were called with that Guid.
/// </summary>
[Ignore]
public IQueryable<CatMetaCenario> GetCatMetaCenarioByEntitySearchId(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaCenarioByEntitySearch(searchDefinition, "");
}

[Ignore]
public IQueryable<CatMetaCenario> GetCatMetaCenarioByEntitySearchIdNoAssociations(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaCenarioByEntitySearchNoAssociations(searchDefinition, "");
}

/// <summary>
/// The cache read happens on each call, so a definition removed or replaced between calls changes
/// what the next call passes to GetCatMetaValorByEntitySearch.
/// </summary>
[Ignore]
public IQueryable<CatMetaValor> GetCatMetaValorByEntitySearchId(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaValorByEntitySearch(searchDefinition, "");
}

[Ignore]
public IQueryable<CatMetaValor> GetCatMetaValorByEntitySearchIdNoAssociations(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaValorByEntitySearchNoAssociations(searchDefinition, "");
}

/// <summary>
/// Same lookup-and-forward pattern for CatMetaPeriodo. The returned IQueryable comes from
/// GetCatMetaPeriodoByEntitySearch, not from the cache itself.
/// </summary>
[Ignore]
public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByEntitySearchId(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaPeriodoByEntitySearch(searchDefinition, "");
}

[Ignore]
public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByEntitySearchIdNoAssociations(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaPeriodoByEntitySearchNoAssociations(searchDefinition, "");
}

/// <summary>
/// Same pattern for CatMetaVendedor. The Guid must have been stored with AddEntitySearchId for a
/// non-null definition to reach the query.
/// </summary>
[Ignore]
public IQueryable<CatMetaVendedor> GetCatMetaVendedorByEntitySearchId(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaVendedorByEntitySearch(searchDefinition, "");
}

[Ignore]
public IQueryable<CatMetaVendedor> GetCatMetaVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatMetaVendedorByEntitySearchNoAssociations(searchDefinition, "");
}

/// <summary>
/// The entity here is LjvLoteBancoLoja, matching the prefix used for its keys in
/// GetExcludedFilters.
/// </summary>
[Ignore]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetLjvLoteBancoLojaByEntitySearch(searchDefinition, "");
}

[Ignore]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetLjvLoteBancoLojaByEntitySearchNoAssociations(searchDefinition, "");
}

/// <summary>
/// Same pattern for CatVendedorLoja. With the NoAssociations getter below, it closes the set of
/// cache-backed queries, two per entity type.
/// </summary>
[Ignore]
public IQueryable<CatVendedorLoja> GetCatVendedorLojaByEntitySearchId(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatVendedorLojaByEntitySearch(searchDefinition, "");
}

[Ignore]
public IQueryable<CatVendedorLoja> GetCatVendedorLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
{
string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

return GetCatVendedorLojaByEntitySearchNoAssociations(searchDefinition, "");
}

        #endregion

        #region Métodos GetByExample

        /// <summary>
        /// The example entity is turned into a list of EntitySearch items and serialized. The
        /// ByEntitySearch methods take the definition as a string, the same form the cache-backed
        /// getters pass. No cache entry is created along the way.
        /// </summary>
        [Ignore]
		        public IQueryable<CatVendedor> GetCatVendedorByExample(CatVendedor entity)
						{
                List<EntitySearch> queryEntity = EntitySearch.ReadQueryFromEntityObject(entity);
				string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntity);
				// Because this goes through the same ByEntitySearch method as the ById getter, a
				// search built from an example and one read from the cache end in the same query
				// path.
				return GetCatVendedorByEntitySearch(entitySearchDefinition, "");
		}
		
        /// <summary>
        /// This builds the definition the same way as GetCatVendedorByExample but calls the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
		        public IQueryable<CatVendedor> GetCatVendedorByExampleNoAssociations(CatVendedor entity)
						{
                List<EntitySearch> queryEntity = EntitySearch.ReadQueryFromEntityObject(entity);
				string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntity);
				return GetCatVendedorByEntitySearchNoAssociations(entitySearchDefinition, "");
		}
						
        /// <summary>
        /// Same serialize-and-forward steps as the vendor example methods, targeting
        /// CatMetaCenario.
        /// </summary>
        [Ignore]
		        public IQueryable<CatMetaCenario> GetCatMetaCenarioByExample(CatMetaCenario entity)
						{
                List<EntitySearch> queryEntity = EntitySearch.ReadQueryFromEntityObject(entity);
				string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntity);
				return GetCatMetaCenarioByEntitySearch(entitySearchDefinition, "");
		}
		
        #endregion
    }
}
