namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{    
   using System;
   using System.Collections.Generic;
   using System.ComponentModel.DataAnnotations;
   using System.Linq;    
   using System.ServiceModel.DomainServices;
   using System.ServiceModel.DomainServices.Hosting;
   using System.ServiceModel.DomainServices.Server;
   using System.Xml.Serialization;
   using Beltaro.Data;
   using Beltaro.Tools;
   using Beltaro.Framework.BV;


    public partial class ConsultaPedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Devolve uma lista com todos os filtros desabilitados
        /// </summary>
        /// <returns>Lista de strings com as codificações de filtro e campo.
        /// Para codificação de campo, o formato da string é '{nomeEntidade}|{nomeCampo}'.
        /// Para codificação de filtro, o formato da string é '{nomeEntidade}|{nomeTabela}.{nomeColunaTabela}' </returns>
        private List<string> GetExcludedFilters()
        {
            // Each disabled field goes into the list twice: once as '{entity}|{property}' and once
            // as '{entity}|{TABLE}.{COLUMN}'. Callers may look up either form, so both entries
            // must always be added together.
            List<string> result = new List<string>();

            {   // Filtros que nunca podem ser desabilitados:
                // These four entries are added before any table is read, so they are in the result
                // even when every disabled list is empty. Their columns have no conditional check
                // below, so each appears exactly once. Adding a check for LX_STATUS_PEDIDO or
                // LX_TIPO_PEDIDO would put a duplicate in the list.
                result.Add("LjvPedido|LxStatusPedido");
                result.Add("LjvPedido|LJV_PEDIDO.LX_STATUS_PEDIDO");

                result.Add("LjvPedido|LxTipoPedido");
                result.Add("LjvPedido|LJV_PEDIDO.LX_TIPO_PEDIDO");
            }

            #region Filtros desabilitados (LJV_PEDIDO)
            
            // The disabled list holds qualified names such as "LJV_PEDIDO.COD_LOJA", and Contains
            // compares whole strings. A bare column name like "COD_LOJA" would never match any
            // check here.
            string[] disabledFilters0 = GetEDM().GetFilteringDisabledList("LJV_PEDIDO");
            // An empty array only skips the checks. The length test assumes the array is never
            // null, since a null array would throw here rather than be treated as "nothing
            // disabled".
            if (disabledFilters0.Length > 0)
            {
                // Each Contains is a linear scan of the array. With 22 checks on an array of n
                // names, this block does up to 22·n string comparisons, which is fine for lists
                // this small.
                if (disabledFilters0.Contains("LJV_PEDIDO.ATUALIZADO_OMS"))
                {
                    result.Add("LjvPedido|AtualizadoOms");
                    result.Add("LjvPedido|LJV_PEDIDO.ATUALIZADO_OMS");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.ATUALIZADO_PDV"))
                {
                    result.Add("LjvPedido|AtualizadoPdv");
                    result.Add("LjvPedido|LJV_PEDIDO.ATUALIZADO_PDV");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.CHANNEL_ID"))
                {
                    result.Add("LjvPedido|ChannelId");
                    result.Add("LjvPedido|LJV_PEDIDO.CHANNEL_ID");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.COD_LOJA"))
                {
                    result.Add("LjvPedido|CodLoja");
                    result.Add("LjvPedido|LJV_PEDIDO.COD_LOJA");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.CPF_CNPJ"))
                {
                    result.Add("LjvPedido|CpfCnpj");
                    result.Add("LjvPedido|LJV_PEDIDO.CPF_CNPJ");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.DATA_ATUALIZACAO_STATUS"))
                {
                    result.Add("LjvPedido|DataAtualizacaoStatus");
                    result.Add("LjvPedido|LJV_PEDIDO.DATA_ATUALIZACAO_STATUS");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.DATA_PEDIDO"))
                {
                    result.Add("LjvPedido|DataPedido");
                    result.Add("LjvPedido|LJV_PEDIDO.DATA_PEDIDO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.DATA_REQUISICAO_PDV"))
                {
                    result.Add("LjvPedido|DataRequisicaoPdv");
                    result.Add("LjvPedido|LJV_PEDIDO.DATA_REQUISICAO_PDV");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.DOC_CLIENTE"))
                {
                    result.Add("LjvPedido|DocCliente");
                    result.Add("LjvPedido|LJV_PEDIDO.DOC_CLIENTE");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("LjvPedido|IdMotivoCancelamento");
                    result.Add("LjvPedido|LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.ID_MOTIVO_DESCONTO"))
                {
                    result.Add("LjvPedido|IdMotivoDesconto");
                    result.Add("LjvPedido|LJV_PEDIDO.ID_MOTIVO_DESCONTO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.ID_PEDIDO"))
                {
                    result.Add("LjvPedido|IdPedido");
                    result.Add("LjvPedido|LJV_PEDIDO.ID_PEDIDO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.ID_TERMINAL"))
                {
                    result.Add("LjvPedido|IdTerminal");
                    result.Add("LjvPedido|LJV_PEDIDO.ID_TERMINAL");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.LX_PEDIDO_ORIGEM"))
                {
                    result.Add("LjvPedido|LxPedidoOrigem");
                    result.Add("LjvPedido|LJV_PEDIDO.LX_PEDIDO_ORIGEM");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.LX_STATUS_PROCESSO"))
                {
                    result.Add("LjvPedido|LxStatusProcesso");
                    result.Add("LjvPedido|LJV_PEDIDO.LX_STATUS_PROCESSO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.LX_TIPO_ENTREGA"))
                {
                    result.Add("LjvPedido|LxTipoEntrega");
                    result.Add("LjvPedido|LJV_PEDIDO.LX_TIPO_ENTREGA");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.NOME_CLIENTE_VAREJO"))
                {
                    result.Add("LjvPedido|NomeClienteVarejo");
                    result.Add("LjvPedido|LJV_PEDIDO.NOME_CLIENTE_VAREJO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.NUMERO_PEDIDO"))
                {
                    result.Add("LjvPedido|NumeroPedido");
                    result.Add("LjvPedido|LJV_PEDIDO.NUMERO_PEDIDO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.QTDE_ENTREGAR_TOTAL"))
                {
                    result.Add("LjvPedido|QtdeEntregarTotal");
                    result.Add("LjvPedido|LJV_PEDIDO.QTDE_ENTREGAR_TOTAL");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.QTDE_LIQUIDA_TOTAL"))
                {
                    result.Add("LjvPedido|QtdeLiquidaTotal");
                    result.Add("LjvPedido|LJV_PEDIDO.QTDE_LIQUIDA_TOTAL");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.VALOR_DESCONTO"))
                {
                    result.Add("LjvPedido|ValorDesconto");
                    result.Add("LjvPedido|LJV_PEDIDO.VALOR_DESCONTO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.VALOR_TOTAL_BRUTO"))
                {
                    result.Add("LjvPedido|ValorTotalBruto");
                    result.Add("LjvPedido|LJV_PEDIDO.VALOR_TOTAL_BRUTO");
                }

                if (disabledFilters0.Contains("LJV_PEDIDO.VALOR_TOTAL_LIQUIDO"))
                {
                    result.Add("LjvPedido|ValorTotalLiquido");
                    result.Add("LjvPedido|LJV_PEDIDO.VALOR_TOTAL_LIQUIDO");
                }
            }
            #endregion

            #region Filtros desabilitados (LJV_PEDIDO_ITEM)
            
            // Property names such as IdMotivoCancelamento, IdMotivoDesconto and AtualizadoOms also
            // exist in other tables. The entity prefix keeps, for example,
            // "LjvPedidoItem|IdMotivoCancelamento" apart from "LjvPedido|IdMotivoCancelamento".
            string[] disabledFilters1 = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_ITEM");
            if (disabledFilters1.Length > 0)
            {
                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.COD_BARRA"))
                {
                    result.Add("LjvPedidoItem|CodBarra");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.COD_BARRA");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.DESCONTO_ITEM"))
                {
                    result.Add("LjvPedidoItem|DescontoItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.DESCONTO_ITEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM"))
                {
                    result.Add("LjvPedidoItem|DocumentoOrigem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO"))
                {
                    result.Add("LjvPedidoItem|IdMotivoCancelamento");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO"))
                {
                    result.Add("LjvPedidoItem|IdMotivoDesconto");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM"))
                {
                    result.Add("LjvPedidoItem|IdPedidoItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA"))
                {
                    result.Add("LjvPedidoItem|IdSeqEntrega");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE"))
                {
                    result.Add("LjvPedidoItem|IndicaEmbrulhaPresente");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.ITEM_CANCELADO"))
                {
                    result.Add("LjvPedidoItem|ItemCancelado");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.ITEM_CANCELADO");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO"))
                {
                    result.Add("LjvPedidoItem|LxTipoAtendimento");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.LX_TIPO_ITEM"))
                {
                    result.Add("LjvPedidoItem|LxTipoItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.LX_TIPO_ITEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.NUMERO_SERIE"))
                {
                    result.Add("LjvPedidoItem|NumeroSerie");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.NUMERO_SERIE");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM"))
                {
                    result.Add("LjvPedidoItem|PrecoBrutoItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM"))
                {
                    result.Add("LjvPedidoItem|QtdeEntregarItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM"))
                {
                    result.Add("LjvPedidoItem|QtdeLiquidaItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.SEQ_ITEM"))
                {
                    result.Add("LjvPedidoItem|SeqItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.SEQ_ITEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.URL_IMAGEM"))
                {
                    result.Add("LjvPedidoItem|UrlImagem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.URL_IMAGEM");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.URL_SITE"))
                {
                    result.Add("LjvPedidoItem|UrlSite");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.URL_SITE");
                }

                if (disabledFilters1.Contains("LJV_PEDIDO_ITEM.VALOR_ITEM"))
                {
                    result.Add("LjvPedidoItem|ValorItem");
                    result.Add("LjvPedidoItem|LJV_PEDIDO_ITEM.VALOR_ITEM");
                }
            }
            #endregion

            #region Filtros desabilitados (LJV_PEDIDO_ENTREGA)
            
            // Only the six columns tested below can be reported for LJV_PEDIDO_ENTREGA. A column
            // the EDM disables but that has no check here is silently left out of the result.
            string[] disabledFilters2 = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_ENTREGA");
            if (disabledFilters2.Length > 0)
            {
                if (disabledFilters2.Contains("LJV_PEDIDO_ENTREGA.ATUALIZADO_OMS"))
                {
                    result.Add("LjvPedidoEntrega|AtualizadoOms");
                    result.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ATUALIZADO_OMS");
                }

                if (disabledFilters2.Contains("LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO"))
                {
                    result.Add("LjvPedidoEntrega|CodPedidoExterno");
                    result.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO");
                }

                if (disabledFilters2.Contains("LJV_PEDIDO_ENTREGA.ID_FULFILLMENT"))
                {
                    result.Add("LjvPedidoEntrega|IdFulfillment");
                    result.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_FULFILLMENT");
                }

                if (disabledFilters2.Contains("LJV_PEDIDO_ENTREGA.ID_LOCATION"))
                {
                    result.Add("LjvPedidoEntrega|IdLocation");
                    result.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_LOCATION");
                }

                if (disabledFilters2.Contains("LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA"))
                {
                    result.Add("LjvPedidoEntrega|IdPedidoEntrega");
                    result.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA");
                }

                if (disabledFilters2.Contains("LJV_PEDIDO_ENTREGA.VALOR_FRETE"))
                {
                    result.Add("LjvPedidoEntrega|ValorFrete");
                    result.Add("LjvPedidoEntrega|LJV_PEDIDO_ENTREGA.VALOR_FRETE");
                }
            }
            #endregion

            #region Filtros desabilitados (LJV_PEDIDO_LOG)
            
            // LJV_PEDIDO_LOG has three checkable columns. If none of them is listed, this table
            // adds nothing.
            string[] disabledFilters3 = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_LOG");
            if (disabledFilters3.Length > 0)
            {
                if (disabledFilters3.Contains("LJV_PEDIDO_LOG.DATA_HORA"))
                {
                    result.Add("LjvPedidoLog|DataHora");
                    result.Add("LjvPedidoLog|LJV_PEDIDO_LOG.DATA_HORA");
                }

                if (disabledFilters3.Contains("LJV_PEDIDO_LOG.DESCRICAO"))
                {
                    result.Add("LjvPedidoLog|Descricao");
                    result.Add("LjvPedidoLog|LJV_PEDIDO_LOG.DESCRICAO");
                }

                if (disabledFilters3.Contains("LJV_PEDIDO_LOG.ID_PEDIDO_LOG"))
                {
                    result.Add("LjvPedidoLog|IdPedidoLog");
                    result.Add("LjvPedidoLog|LJV_PEDIDO_LOG.ID_PEDIDO_LOG");
                }
            }
            #endregion

            #region Filtros desabilitados (LJV_PEDIDO_PGTO)
            
            // The payment table is read last, so its entries always come after those of the order,
            // item, delivery and log tables.
            string[] disabledFilters4 = GetEDM().GetFilteringDisabledList("LJV_PEDIDO_PGTO");
            if (disabledFilters4.Length > 0)
            {
                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.AGENCIA"))
                {
                    result.Add("LjvPedidoPgto|Agencia");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.AGENCIA");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.BANCO"))
                {
                    result.Add("LjvPedidoPgto|Banco");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.BANCO");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR"))
                {
                    result.Add("LjvPedidoPgto|CnpjIntermediador");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.CONTA_CORRENTE"))
                {
                    result.Add("LjvPedidoPgto|ContaCorrente");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.CONTA_CORRENTE");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.DATA_HORA_TEF"))
                {
                    result.Add("LjvPedidoPgto|DataHoraTef");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.DATA_HORA_TEF");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO"))
                {
                    result.Add("LjvPedidoPgto|IdPedidoPgto");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.NSU_TEF"))
                {
                    result.Add("LjvPedidoPgto|NsuTef");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.NSU_TEF");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.NUMERO_TITULO"))
                {
                    result.Add("LjvPedidoPgto|NumeroTitulo");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.NUMERO_TITULO");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.PARCELA"))
                {
                    result.Add("LjvPedidoPgto|Parcela");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.PARCELA");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.PARCELAS_CARTAO"))
                {
                    result.Add("LjvPedidoPgto|ParcelasCartao");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.PARCELAS_CARTAO");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.VALOR"))
                {
                    result.Add("LjvPedidoPgto|Valor");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.VALOR");
                }

                if (disabledFilters4.Contains("LJV_PEDIDO_PGTO.VENCIMENTO"))
                {
                    result.Add("LjvPedidoPgto|Vencimento");
                    result.Add("LjvPedidoPgto|LJV_PEDIDO_PGTO.VENCIMENTO");
                }
            }
            #endregion
            // The result is a new list on every call, so callers may change it freely. Entries
            // follow a fixed order: the always-excluded block first, then tables in the order
            // LJV_PEDIDO, LJV_PEDIDO_ITEM, LJV_PEDIDO_ENTREGA, LJV_PEDIDO_LOG, LJV_PEDIDO_PGTO,
            // each in the order its checks appear.
            return result;
        }

        #region Métodos para realizar o Search utilizando EntitySearch

        /// <summary>
        /// Armazena o EntitySearch do search efetuado para recuperar os dados do LjvPedido, no Web.Cache, usando o entitySearchId em contexto
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedido</param>
        /// <param name="searchDefinition">Definition do EntitySearch do LjvPedido</param>
        [IgnoreAttribute()]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The cache key is the Guid in its default ToString form, 32 hex digits with hyphens.
            // Every lookup below builds the key the same way, so changing the format in one place
            // breaks the match in the others.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        
        /// <summary>
        /// Remove o EntitySearch utilizando Web.Cache associado ao LjvPedido
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch do LjvPedido</param>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // This uses the same key form as the add. After removal, later lookups by this id get
            // no string and run unfiltered.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedido baseado nos critérios da query recuperados através do entitySearchId
        /// em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedido</param>
        /// <returns>IQueryable do LjvPedido</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearchId(System.Guid entitySearchId)
        {
            // The "as string" cast gives null both when the cached value is not a string and when
            // no string comes back. That null is passed on as the query unchanged.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The empty second argument is passed the same way by every method in this file.
            return this.GetLjvPedidoByEntitySearch(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoItem baseado nos critérios da query recuperados através do entitySearchId
        /// em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoItem</param>
        /// <returns>IQueryable do LjvPedidoItem</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearchId(System.Guid entitySearchId)
        {
            // This reads the same cache entry as the LjvPedido lookup. The stored definition is
            // not tagged with an entity, so one id may be used against any of the five entity
            // types.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoItemByEntitySearch(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoEntrega baseado nos critérios da query recuperados através do entitySearchId
        /// em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoEntrega</param>
        /// <returns>IQueryable do LjvPedidoEntrega</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearchId(System.Guid entitySearchId)
        {
            // Here the key is the Guid's default string form, as in AddEntitySearchId.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoEntregaByEntitySearch(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoLog baseado nos critérios da query recuperados através do entitySearchId
        /// em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoLog</param>
        /// <returns>IQueryable do LjvPedidoLog</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoLog> GetLjvPedidoLogByEntitySearchId(System.Guid entitySearchId)
        {
            // A null result from the cast is forwarded as the query without any check.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoLogByEntitySearch(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoPgto baseado nos critérios da query recuperados através do entitySearchId
        /// em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoPgto</param>
        /// <returns>IQueryable do LjvPedidoPgto</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearchId(System.Guid entitySearchId)
        {
            // This follows the same path as the other ById methods, only for LjvPedidoPgto.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoPgtoByEntitySearch(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedido, sem as associações, baseado nos critérios da query recuperados
        /// através do entitySearchId em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedido</param>
        /// <returns>IQueryable do LjvPedido</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This reads the same cache entry as GetLjvPedidoByEntitySearchId. Only the called
            // method differs, and it leaves out associations.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoByEntitySearchNoAssociations(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoItem, sem as associações, baseado nos critérios da query recuperados
        /// através do entitySearchId em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoItem</param>
        /// <returns>IQueryable do LjvPedidoItem</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // A null or non-string cache value reaches the NoAssociations variant as a null query.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoItemByEntitySearchNoAssociations(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoEntrega, sem as associações, baseado nos critérios da query recuperados
        /// através do entitySearchId em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoEntrega</param>
        /// <returns>IQueryable do LjvPedidoEntrega</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same key and cast as the other lookups.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoEntregaByEntitySearchNoAssociations(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoLog, sem as associações, baseado nos critérios da query recuperados
        /// através do entitySearchId em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoLog</param>
        /// <returns>IQueryable do LjvPedidoLog</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoLog> GetLjvPedidoLogByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same key and cast as the other lookups.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoLogByEntitySearchNoAssociations(query, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoPgto, sem as associações, baseado nos critérios da query recuperados
        /// através do entitySearchId em contexto, caso este seja nulo, retorna-se os objetos sem nenhum filtro aplicado
        /// </summary>
        /// <param name="entitySearchId">Id do EntitySearch associado ao LjvPedidoPgto</param>
        /// <returns>IQueryable do LjvPedidoPgto</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same key and cast as the other lookups.
            string query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvPedidoPgtoByEntitySearchNoAssociations(query, "");
        }

        #endregion


        #region Métodos para realizar o Search utilizando Expression

        /// <summary>
        /// Recupera um IQueryable do LjvPedido baseado no objeto informado, caso está seja nulo, retorna-se os 
        /// objetos sem nenhum filtro efetuado, tomando-se como base o objeto informado para realizar o Where
        /// da query, realizando uma pesquisa utilizando a estrutura do Expression
        /// </summary>
        /// <param name="entity">Objeto do LjvPedido que será usado como filtro de pesquisa</param>
        /// <returns>IQueryable do LjvPedido</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedido> GetLjvPedidoByExample(LjvPedido entity)
        {
            // The example record is turned into a list of EntitySearch criteria and then
            // serialized to a string. Both the cached-id path and the example path can therefore
            // end in the same string-based search method.
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            // This string has the same form the cache is expected to hold, so a definition stored
            // through AddEntitySearchId and an example-built one are handled alike.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            // The serialized string is parsed again inside the called method. It is not stored in
            // the cache, so example searches leave no cache entry behind.
            return this.GetLjvPedidoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoItem baseado no objeto informado, caso está seja nulo, retorna-se os 
        /// objetos sem nenhum filtro efetuado, tomando-se como base o objeto informado para realizar o Where
        /// da query, realizando uma pesquisa utilizando a estrutura do Expression
        /// </summary>
        /// <param name="entity">Objeto do LjvPedidoItem que será usado como filtro de pesquisa</param>
        /// <returns>IQueryable do LjvPedidoItem</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByExample(LjvPedidoItem entity)
        {
            // This builds the criteria from the item record's values, as done for LjvPedido.
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return this.GetLjvPedidoItemByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoEntrega baseado no objeto informado, caso está seja nulo, retorna-se os 
        /// objetos sem nenhum filtro efetuado, tomando-se como base o objeto informado para realizar o Where
        /// da query, realizando uma pesquisa utilizando a estrutura do Expression
        /// </summary>
        /// <param name="entity">Objeto do LjvPedidoEntrega que será usado como filtro de pesquisa</param>
        /// <returns>IQueryable do LjvPedidoEntrega</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByExample(LjvPedidoEntrega entity)
        {
            // This builds the criteria from the delivery record's values, as done for LjvPedido.
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return this.GetLjvPedidoEntregaByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoLog baseado no objeto informado, caso está seja nulo, retorna-se os 
        /// objetos sem nenhum filtro efetuado, tomando-se como base o objeto informado para realizar o Where
        /// da query, realizando uma pesquisa utilizando a estrutura do Expression
        /// </summary>
        /// <param name="entity">Objeto do LjvPedidoLog que será usado como filtro de pesquisa</param>
        /// <returns>IQueryable do LjvPedidoLog</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoLog> GetLjvPedidoLogByExample(LjvPedidoLog entity)
        {
            // This builds the criteria from the log record's values, as done for LjvPedido.
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return this.GetLjvPedidoLogByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Recupera um IQueryable do LjvPedidoPgto baseado no objeto informado, caso está seja nulo, retorna-se os 
        /// objetos sem nenhum filtro efetuado, tomando-se como base o objeto informado para realizar o Where
        /// da query, realizando uma pesquisa utilizando a estrutura do Expression
        /// </summary>
        /// <param name="entity">Objeto do LjvPedidoPgto que será usado como filtro de pesquisa</param>
        /// <returns>IQueryable do LjvPedidoPgto</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByExample(LjvPedidoPgto entity)
        {
            // This builds the criteria from the payment record's values, as done for LjvPedido.
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return this.GetLjvPedidoPgtoByEntitySearch(entitySearch, "");
        }


        #endregion

    }
}
