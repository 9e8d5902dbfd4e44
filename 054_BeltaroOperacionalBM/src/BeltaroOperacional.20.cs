/*
 * Builds the Entity Framework 6 code-first model for this DbContext in one OnModelCreating
 * override. It first switches off the two pluralizing conventions. It then registers one
 * configuration object per mapped type through modelBuilder.Configurations and excludes other
 * classes with modelBuilder.Ignore, mixing the two kinds of call freely. The calls share no state
 * beyond the DbModelBuilder passed in; each one only records a request, and EF turns the whole set
 * into a model after the override returns, so the order of the registrations has no effect on the
 * result. The base implementation is called last.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Transactions;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Operacional.BM.Rules.Estoque;
using Beltaro.Operacional.BM.Rules.Loja;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// EF6 calls this once per context type, the first time an instance needs its model, and
        /// then caches the built model for the AppDomain. Later instances reuse it, so nothing here
        /// can vary per instance or per connection string, and an edit takes effect only in a new
        /// process. Errors raised while the recorded configuration becomes a model show up at that
        /// first use, such as a query, Set&lt;T&gt;() or SaveChanges, and not when the context is
        /// constructed.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With table-name pluralization removed, an entity whose configuration sets no table
            // name maps to a table spelled exactly like its CLR type. For example, LJV_PEDIDO
            // reads from table LJV_PEDIDO rather than from a pluralized variant. A configuration
            // that calls ToTable still wins, because explicit configuration overrides conventions.
            // Removing this line would change the default table name of every entity that has no
            // explicit ToTable.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // This convention affects only entity set names in the conceptual model, not table
            // names. With it removed, the set for PRD_SKU_PRECO is also named PRD_SKU_PRECO. These
            // names appear in EntitySQL, in ObjectContext metadata and in some error messages, so
            // any lookup of a set by name depends on the singular spelling.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();

            #region Entity Mapping

            // Each Add passes the registrar one configuration instance holding the mapping rules
            // for one entity or complex type. A second configuration for a type that already has
            // one is rejected, so search the list before adding a line. Registration alone puts
            // the type in the model, with or without a DbSet property, so Set<T>() works for every
            // type configured here. Relationships between the configured types are resolved only
            // when the model is built, so a dependent may be registered before its principal.
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRAConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_PFJConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIFICACAO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIF_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_CLASSIF_FISCAL_SERVICOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ADM_CARTAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ADM_CARTAO_TARIFAConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_LOCALConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_LOCAL_PRDConfiguration());

            // Ignore removes a CLR type from the model entirely. It gets no table and no entity
            // set, and any property of that type on a mapped entity is dropped, so that property
            // is neither loaded nor saved. Without these lines, a class reachable from a mapped
            // entity or a DbSet would be pulled in by convention and would then need a key and a
            // table of its own, or model validation would fail. Set<Coleta>() on this context
            // throws because the type is not in the model. Database.SqlQuery<T> can still fill
            // such a class, because it needs no mapping.
            modelBuilder.Ignore<Coleta>();
            modelBuilder.Ignore<ColetaItem>();
            modelBuilder.Ignore<Romaneio>();
            modelBuilder.Ignore<RomaneioAjuste>();
            modelBuilder.Ignore<Inventario>();
            modelBuilder.Ignore<RomaneioAjusteItem>();
            modelBuilder.Ignore<Endereco>();
            modelBuilder.Ignore<Conciliacao>();
            modelBuilder.Ignore<CnpjMatriz>();
            modelBuilder.Ignore<CnpjFilial>();
            modelBuilder.Ignore<DadosConferencia>();
            // The registrations continue here without any separation from the Ignore calls above.
            // The builder only records both kinds of call until the model is built, so where a
            // line sits in the method does not change the model. The grouping by name prefix is
            // only a reading aid and can be rearranged freely, as long as each type appears at
            // most once.
            modelBuilder.Configurations.Add(new PRD_ARTIGO_ATRIBUTOConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_VARIANTE_VALORConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_MERCADOLOGICOConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new PRD_STATUSConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGOConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_APLICACAOConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_CANAL_VENDAConfiguration());
            // Each configuration object is created with its parameterless constructor, and its
            // rules are read only during this one model build. Because the built model is cached
            // per context type, changing what a configuration does after the first use of any
            // context instance has no effect until the process restarts.
            modelBuilder.Configurations.Add(new TCS_ATRIBUTOConfiguration());
            modelBuilder.Configurations.Add(new TCS_ATRIBUTO_DEFINICAOConfiguration());
            modelBuilder.Configurations.Add(new TCS_ATRIBUTO_DEFINICAO_FILTROConfiguration());
            modelBuilder.Configurations.Add(new TCS_ATRIBUTO_FILTROConfiguration());
            modelBuilder.Configurations.Add(new TCS_ATRIBUTO_TIPOConfiguration());
            modelBuilder.Configurations.Add(new TCS_ATRIBUTO_VALORConfiguration());
            modelBuilder.Configurations.Add(new TBC_BANDEIRA_REDEConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAIXA_CTRLConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAIXA_FECHAMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAIXA_LANCAMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAIXA_RECEBIMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAIXA_RECEBIMENTO_DOCConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAIXA_RECEBIMENTO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CTRLConfiguration());
            modelBuilder.Configurations.Add(new LJV_CTRL_LOGConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_LANCAMENTO_TIPOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_OPERACAO_DETALHEConfiguration());
            modelBuilder.Configurations.Add(new LJV_LANCAMENTO_TIPO_LOJAConfiguration());
            modelBuilder.Configurations.Add(new CRM_DATASConfiguration());
            modelBuilder.Configurations.Add(new CRM_EVENTO_CALENDARIOConfiguration());
            modelBuilder.Configurations.Add(new CRM_DATAS_EVENTO_CALENDARIOConfiguration());
            modelBuilder.Configurations.Add(new CRM_GRUPO_EVENTO_CALENDARIOConfiguration());
            modelBuilder.Configurations.Add(new TBC_DATA_VIEWConfiguration());
            modelBuilder.Configurations.Add(new CRM_ACAO_CONTATO_FEEDBACKConfiguration());
            modelBuilder.Configurations.Add(new CRM_ACAO_CONTATO_STATUSConfiguration());
            modelBuilder.Configurations.Add(new CRM_ACAO_LOG_CONTATOConfiguration());
            modelBuilder.Configurations.Add(new CRM_BANDEIRA_MAIL_MARKETINGConfiguration());
            modelBuilder.Configurations.Add(new CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIOConfiguration());
            modelBuilder.Configurations.Add(new CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIOConfiguration());
            // Only the two pluralizing conventions are removed, so every other EF6 default still
            // applies to these types unless a configuration overrides it. For example, a required
            // one-to-many relationship gets cascade delete. Likewise, a property named Id, or the
            // type name followed by Id, becomes the key by convention when no key is configured.
            modelBuilder.Configurations.Add(new CRM_CAMPANHAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_LIMITADORConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_MEIOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_OBJETIVO_ACAOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_TIPOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_VEICULOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_ACAO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CAMPANHA_GERACAO_AUTOMATICAConfiguration());
            modelBuilder.Configurations.Add(new CRM_EVENTO_ACAO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new CRM_EVENTO_MAIL_MARKETINGConfiguration());
            modelBuilder.Configurations.Add(new CRM_PARCEIRO_ENVIOConfiguration());
            modelBuilder.Configurations.Add(new CRM_TIPO_OFERTAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARTEIRAConfiguration());
            modelBuilder.Configurations.Add(new CRM_REGRA_ALOCACAOConfiguration());
            // Default conventions also cover column facets a configuration leaves unset. A decimal
            // property with no configured precision is treated as decimal(18,2), so a value such
            // as 1.2345 is not stored with four decimal places unless the configuration for its
            // type says otherwise.
            modelBuilder.Configurations.Add(new PRD_CLASSEConfiguration());
            modelBuilder.Configurations.Add(new PRD_CLASSE_ATRIBUTOConfiguration());
            modelBuilder.Configurations.Add(new PRD_GRUPO_CLASSEConfiguration());
            modelBuilder.Configurations.Add(new PRD_CLASSE_ATRIBUTO_FILTROConfiguration());
            modelBuilder.Configurations.Add(new PRD_CLASSE_VARIANTE_NIVELConfiguration());
            modelBuilder.Configurations.Add(new PRD_CLASSE_VARIANTEConfiguration());

            // These two are excluded in their own short block. As with the other Ignore calls, the
            // builder matches on the exact CLR type and not on names, so excluding a type has no
            // effect on any configured type whose name looks similar.
            modelBuilder.Ignore<Loja>();
            modelBuilder.Ignore<LojaRetorno>();

            // A type does not have to appear in this list to be mapped. EF6 also adds by
            // convention any class reachable through a navigation property of a registered type,
            // with default mapping only. With pluralization off, that means a singular table name
            // and none of the rules a configuration class would supply. Any new navigation target
            // therefore needs either its own Add or an Ignore.
            modelBuilder.Configurations.Add(new CRM_PFJ_END_ELETRONICOConfiguration());
            modelBuilder.Configurations.Add(new CRM_PFJ_ENDERECOConfiguration());
            modelBuilder.Configurations.Add(new CRM_PFJ_ATRIBUTOConfiguration());
            modelBuilder.Configurations.Add(new CRM_PFJConfiguration());
            modelBuilder.Configurations.Add(new CRM_PFJ_TELEFONEConfiguration());
            modelBuilder.Configurations.Add(new CRM_ESCOLARIDADEConfiguration());
            modelBuilder.Configurations.Add(new CRM_PROFISSAOConfiguration());
            modelBuilder.Configurations.Add(new CRM_FAIXA_RENDAConfiguration());
            modelBuilder.Configurations.Add(new CRM_TIPO_CLIENTEConfiguration());
            modelBuilder.Configurations.Add(new CRM_SUBTIPO_CLIENTEConfiguration());
            modelBuilder.Configurations.Add(new CRM_CLASSIFICACAO_CLIENTEConfiguration());
            modelBuilder.Configurations.Add(new CRM_SEGMENTO_CLIENTEConfiguration());
            modelBuilder.Configurations.Add(new CRM_PFJ_COAFConfiguration());

            // Building the model does not consult the database; it works from the CLR types and
            // these configurations alone. A configured table or column that is missing from the
            // database therefore shows up as a SQL error when that entity is first queried or
            // saved, not while this method runs.
            modelBuilder.Configurations.Add(new STK_COLETAConfiguration());
            modelBuilder.Configurations.Add(new STK_COLETA_ITEMConfiguration());
            modelBuilder.Configurations.Add(new STK_COLETA_ITEM_DETALHEConfiguration());
            modelBuilder.Configurations.Add(new LNF_CONDICAO_PAGAMENTO_FILTROConfiguration());
            modelBuilder.Configurations.Add(new LNF_CONDICAO_PAGAMENTOConfiguration());
            modelBuilder.Configurations.Add(new LNF_CONDICAO_PAGAMENTO_PARCELAConfiguration());
            modelBuilder.Configurations.Add(new CRM_PROCESSAMENTO_RFVConfiguration());
            modelBuilder.Configurations.Add(new CRM_QUADRANTE_FVConfiguration());
            modelBuilder.Configurations.Add(new CRM_DATA_PROCESSAMENTOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CORRECAO_VALORES_RFVConfiguration());
            // Ignoring a type also removes it as a relationship end. If a mapped entity exposes a
            // collection of PagamentoItem, for example, that collection is skipped instead of
            // becoming a foreign key, so filling it before SaveChanges writes nothing to the
            // database.
            modelBuilder.Ignore<NfRomaneio>();
            modelBuilder.Ignore<Pagamento>();
            modelBuilder.Ignore<PagamentoItem>();
            modelBuilder.Ignore<Lancamento>();
            modelBuilder.Ignore<PedidoFluxoCaixa>();
            modelBuilder.Ignore<ControleConferencia>();
            modelBuilder.Ignore<ConferenciaAdministradora>();
            modelBuilder.Configurations.Add(new PRD_SKU_COORDENADOConfiguration());
            modelBuilder.Configurations.Add(new PRD_COORDENADO_CARTELAConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_COORDENADOConfiguration());
            // A configuration class may map its type to any table name and schema it chooses. The
            // default dbo schema and the singular type name apply only when it sets neither, so
            // the actual table for any entry here has to be read from its configuration class.
            modelBuilder.Configurations.Add(new STK_DEPOSITOConfiguration());
            modelBuilder.Configurations.Add(new STK_LOCALIZACAOConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_EMBALAGEMConfiguration());
            modelBuilder.Configurations.Add(new STK_REQUISICAO_CONSIGNACAO_PDVConfiguration());
            modelBuilder.Configurations.Add(new STK_SALDO_SKUConfiguration());
            modelBuilder.Configurations.Add(new STK_SALDO_DETALHEConfiguration());
            modelBuilder.Configurations.Add(new STK_LOTEConfiguration());
            modelBuilder.Configurations.Add(new STK_NUMERO_SERIEConfiguration());
            modelBuilder.Configurations.Add(new STK_SKU_SOB_MEDIDAConfiguration());
            // These two W_ types are excluded, while W_STK_SALDO_SKU_GRADEConfiguration further
            // down is registered. A shared name prefix therefore says nothing about whether a type
            // is mapped; check for the type's own Add or Ignore line.
            modelBuilder.Ignore<W_STK_SALDO_DATA_ANALITICO>();
            modelBuilder.Ignore<STK_SALDO_ESTOQUE_PRODUTO>();
            modelBuilder.Configurations.Add(new LJ_ETL_EXP_LOTE_PROCESSAMENTOConfiguration());

            modelBuilder.Configurations.Add(new LJ_ETL_EXP_PROCESSOConfiguration());
            modelBuilder.Configurations.Add(new LJ_ETL_PROCESSO_CALCULA_ESTOQUEConfiguration());
            modelBuilder.Configurations.Add(new LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCALConfiguration());
            // Each type in this run has its own configuration class. A new type in the same group
            // needs both its class and a line here; otherwise it is mapped only if a navigation
            // property happens to reach it, and then without the rules its configuration would
            // have supplied.
            modelBuilder.Configurations.Add(new CRM_FID_CLIENTEConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_CLIENTE_PARCEIROConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_CONFIGConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_CPF_BLOQUEIOConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_CPF_BLOQUEIO_MOTIVOConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_CPF_BLOQUEIO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_CPF_DESBLOQUEIO_MOTIVOConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_LANCAMENTOConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_LANCAMENTO_SUBTRACOESConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PARCEIRO_CONFIG_VALORConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PARCEIRO_CONFIG_VALOR_LOGConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PARCEIRO_PROGRAMAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PEDIDO_RESGATE_BRINDEConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOGConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PREMIO_BRINDEConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PREMIO_PONTOSConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PROGRAMA_CONFIG_VALORConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PROGRAMA_CONFIG_VALOR_LOGConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PROGRAMA_FILIALConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PROGRAMA_OPERACAO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_SITE_AREA_CUSTOMIZADAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_SITE_PAGINA_CONTEUDOConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_SITE_PAGINAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_SITE_REDE_SOCIALConfiguration());

            modelBuilder.Configurations.Add(new CRM_FID_SITE_REDES_SOCIAIS_PROGRAMAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_TIPO_LANCAMENTOConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIROConfiguration());

            modelBuilder.Configurations.Add(new CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIROConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOGConfiguration());

            modelBuilder.Configurations.Add(new CRM_FID_PROGRAMAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_CATEGORIA_PONTOSConfiguration());
            modelBuilder.Configurations.Add(new CRM_FID_PROGRAMA_MENSAGEMConfiguration());
            modelBuilder.Configurations.Add(new LJV_FIDELIDADE_PROGRAMA_MENSAGEMConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOGConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_AJUSTE_INTEGRACAOConfiguration());
            // These types are excluded like the others. No LINQ query through the context can
            // target them, and an instance attached to a tracked graph through one of their
            // properties is not persisted.
            modelBuilder.Ignore<GERA_ROMANEIO>();
            modelBuilder.Ignore<GERA_ROMANEIO_ITEM>();
            modelBuilder.Ignore<GERA_ROMANEIO_RETORNO>();
            modelBuilder.Ignore<GERA_ROMANEIO_RETORNO_ITEM>();
            modelBuilder.Ignore<GERA_ROMANEIO_ITEM_NF_RELACIONADA>();
            // Entities registered through separate Add calls still share the context's one change
            // tracker. Changes made to several of these types before one SaveChanges are sent
            // together.
            modelBuilder.Configurations.Add(new LJV_GIFT_CARDConfiguration());
            modelBuilder.Configurations.Add(new LJV_GIFT_CARD_PARCEIROConfiguration());
            modelBuilder.Configurations.Add(new LJV_GIFT_CARD_PARCEIRO_ACESSOConfiguration());
            modelBuilder.Configurations.Add(new LJV_GIFT_CARD_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_GIFT_CARD_DADO_ADICIONALConfiguration());
            modelBuilder.Configurations.Add(new LJV_GIFT_CARD_EANConfiguration());
            modelBuilder.Configurations.Add(new PRD_GRADEConfiguration());
            modelBuilder.Configurations.Add(new PRD_GRADE_POSICAOConfiguration());
            // Ignoring this type and configuring the next one do not conflict, because the two
            // calls name different CLR types. Calling both Ignore and Configurations.Add for the
            // same type is what has to be avoided, since the two requests contradict each other.
            modelBuilder.Ignore<W_PRD_ARTIGO_GRADE>();
            modelBuilder.Configurations.Add(new W_STK_SALDO_SKU_GRADEConfiguration());
            modelBuilder.Configurations.Add(new TBC_GRUPO_ECONOMICOConfiguration());
            modelBuilder.Configurations.Add(new TBC_GRUPO_ECONOMICO_TABELAConfiguration());
            modelBuilder.Configurations.Add(new LJV__GUID_BIGINTConfiguration());
            modelBuilder.Configurations.Add(new STK_SALDO_LOTE_EXTERNOConfiguration());
            modelBuilder.Configurations.Add(new STK_SALDO_LOTE_ITEM_EXTERNOConfiguration());
            modelBuilder.Configurations.Add(new LDC_FINALIDADE_CONSUMO_INTEGRACAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CTRL_CONFERENCIAConfiguration());
            modelBuilder.Configurations.Add(new LJV_INTEGRACAO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOG_INTEGRACAO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new TBC_INTERMEDIADOR_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new TBC_INTERMEDIADOR_TRANSACAO_FILIALConfiguration());
            modelBuilder.Configurations.Add(new LJV_LGPD_AMBIENTEConfiguration());
            modelBuilder.Configurations.Add(new LJV_LGPD_AMBIENTE_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_LGPD_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new LJV_LGPD_LOGConfiguration());
            modelBuilder.Configurations.Add(new LJV_CLIENTE_LGPD_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new CRM_LISTAConfiguration());

            modelBuilder.Configurations.Add(new CRM_LISTA_FILTROConfiguration());

            modelBuilder.Configurations.Add(new ADT_LOG_OCORRENCIAConfiguration());
            modelBuilder.Configurations.Add(new ADT_LOG_OCORRENCIA_DETALHEConfiguration());
            modelBuilder.Configurations.Add(new MVD_LOG_MANUTENCAOConfiguration());
            modelBuilder.Configurations.Add(new MVD_LOG_MANUTENCAO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new MVD_OCORRENCIAConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOJA_HORARIOConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOJA_TRANSF_FILIALConfiguration());
            modelBuilder.Configurations.Add(new LJV_CANAL_VENDAConfiguration());
            modelBuilder.Configurations.Add(new LJV_TERMINALConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOTE_BANCO_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOJA_ATRIBUTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOJA_AGRUPAMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOTE_BANCO_LOJA_CONFIGConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOTE_BANCO_LOJA_ARQUIVOConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOTE_BANCO_LOJA_ARQUIVO_STEPConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOTE_BANCO_LOJA_UPLOADConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_META_CENARIOConfiguration());
            modelBuilder.Configurations.Add(new LJV_META_PERIODOConfiguration());
            modelBuilder.Configurations.Add(new LJV_META_VALORConfiguration());
            modelBuilder.Configurations.Add(new LJV_META_VENDEDORConfiguration());
            // This block excludes a run of W_LJV_META types, and the two types that follow it are
            // configured. LINQ queries on the context reach only types in the model, so code that
            // needs the excluded ones through this context has to use raw SQL such as
            // Database.SqlQuery<T>.
            modelBuilder.Ignore<W_LJV_META_ATENDIMENTO>();
            modelBuilder.Ignore<W_LJV_META_REALIZADO>();
            modelBuilder.Ignore<W_LJV_META_ATENDIMENTO_ITEM>();
            modelBuilder.Ignore<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP>();
            modelBuilder.Ignore<W_LJV_META_REALIZADO_LOJA_BACKUP>();
            modelBuilder.Ignore<W_LJV_META_LOJA_VENDEDOR>();
            modelBuilder.Ignore<W_LJV_META_COMPARA_LOJA_VENDEDOR>();
            modelBuilder.Ignore<W_LJV_META_LOJA>();
            modelBuilder.Ignore<W_LJV_META_COMPARA_LOJA>();
            modelBuilder.Ignore<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE>();
            modelBuilder.Ignore<W_LJV_META_REALIZADO_LOJA_BASE>();
            // Only these two W_LJV_META names are mapped. Like every entity, each needs a key in
            // its configuration, and each can take part in LINQ joins with the other entities of
            // this context.
            modelBuilder.Configurations.Add(new W_LJV_META_REALIZADO_LOJA_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new W_LJV_META_REALIZADO_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_MOTIVO_CANCELAMENTO_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new LJV_MOTIVO_DESCONTO_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new LJV_MOTIVO_DEVOLUCAO_BANDEIRAConfiguration());
            // EF6 code-first does not scan assemblies for entity classes. An Ignore changes the
            // model only when the type would otherwise be reached through a DbSet or a navigation
            // property; for a type reached by neither, the call has no effect.
            modelBuilder.Ignore<ModelClass1>();
            modelBuilder.Configurations.Add(new PRD_SKU_VENDA_SUGESTAOConfiguration());
            modelBuilder.Configurations.Add(new PRD_MERCADOLOGICO_GRUPOConfiguration());
            modelBuilder.Configurations.Add(new PRD_MERCADOLOGICO_NIVELConfiguration());
            modelBuilder.Configurations.Add(new PRD_MERCADOLOGICO_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new PRD_MERCADOLOGICOConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAO_PERFILConfiguration());
            modelBuilder.Configurations.Add(new LJV_CONDICAO_PAGAMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CONDICAO_PAGAMENTO_LIMITE_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_CONDICAO_PAGAMENTO_PARCELAConfiguration());
            modelBuilder.Configurations.Add(new LJV_FIDELIDADE_OPERACAO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new LJV_OPERACAO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new LJV_OPERACAO_VENDA_COND_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_OPERACAO_VENDA_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_OPERACAO_VENDA_TIPO_CLIENTEConfiguration());
            modelBuilder.Configurations.Add(new PRD_PACKConfiguration());
            modelBuilder.Configurations.Add(new PRD_PACK_ITEMConfiguration());
            modelBuilder.Configurations.Add(new CRM_CONTA_BANDEIRA_CICLO_DE_VIDAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CATEGORIAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CATEGORIA_FAIXA_RECENCIAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CATEGORIA_CUSTOMIZADAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CATEGORIA_FAIXA_VALORConfiguration());
            modelBuilder.Configurations.Add(new CRM_CATEGORIA_FAIXA_FREQUENCIAConfiguration());
            modelBuilder.Configurations.Add(new CRM_FAIXA_ETARIAConfiguration());
            modelBuilder.Configurations.Add(new CRM_PARAMETROConfiguration());
            modelBuilder.Configurations.Add(new CRM_PARAMETRO_REDE_VALORConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_PEDIDOConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_PEDIDO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_PEDIDO_PARCELAConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_PEDIDO_STATUSConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_PEDIDO_CONFERENCIAConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_PEDIDO_LOTEConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_PEDIDO_LOTE_ITEMConfiguration());
            modelBuilder.Configurations.Add(new LJV_PERFILConfiguration());
            modelBuilder.Configurations.Add(new LJV_PERFIL_FILIALConfiguration());
            modelBuilder.Configurations.Add(new LJV_PERFIL_REGRA_MODULOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PERFIL_REGRA_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PERFIL_USUARIOConfiguration());
            modelBuilder.Configurations.Add(new PRD_TABELA_PRECO_LOJAConfiguration());
            modelBuilder.Configurations.Add(new PRD_TABELA_PRECO_GRUPOConfiguration());
            modelBuilder.Configurations.Add(new PRD_TABELA_PRECOConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_REMARCACAOConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_PRECOConfiguration());
            modelBuilder.Configurations.Add(new PRD_REMARCACAOConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_PRECO_STKConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_PRECO_HISTORICOConfiguration());
            modelBuilder.Configurations.Add(new PRD_REMARCACAO_FILIALConfiguration());
            modelBuilder.Configurations.Add(new PRD_TIPO_PRECO_OPERACAO_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new PRD_REMARCACAO_KIT_LOGConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_ENTREGAConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_LOGConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_PGTO_RATEIOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_ENTREGA_LISTAConfiguration());
            // Related types, such as the PRM_PROMOCAO entries, can be registered in any order
            // among themselves. Any foreign keys and navigation pairs their configurations declare
            // are matched up only after all configurations have been collected.
            modelBuilder.Configurations.Add(new PRM_PROMOCAOConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_ARTIGO_BRINDEConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_BRINDE_TERCEIROConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_CUPOMConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_ESCALA_VALORESConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_FILTRO_CEPConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_FILTRO_OPERACAO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_FILTRO_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_FILTRO_TIPO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_GRUPOConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_TAGConfiguration());
            modelBuilder.Configurations.Add(new PRM_TIPO_OFERTAConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_CUPOM_CODIGOConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_HORARIOConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_FILTRO_LOJAConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_TIPO_OFERTAConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_HIERARQUIAConfiguration());
            modelBuilder.Configurations.Add(new PRM_PROMOCAO_CUPOM_OFERTAConfiguration());
            modelBuilder.Ignore<PromocaoAtendimento>();
            modelBuilder.Configurations.Add(new LJV_ECFConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_CONFIGConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_REDUCAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_NAO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_TOTALIZADORConfiguration());
            modelBuilder.Configurations.Add(new LJV_ID_PAF_ECFConfiguration());
            modelBuilder.Configurations.Add(new LJV_ID_PAF_ECF_AUTORIZADOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_GERENCIALConfiguration());
            modelBuilder.Configurations.Add(new TBC_REGIAO_COMERCIALConfiguration());
            modelBuilder.Configurations.Add(new TCS_RELATORIOConfiguration());
            modelBuilder.Configurations.Add(new TCS_RELATORIO_COLUNAConfiguration());
            modelBuilder.Configurations.Add(new TCS_RELATORIO_PERFILConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_REQUISICAOConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_REQUISICAO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new GALRALIO_REQUISICAO_ITEM_PEDIDOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANTConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_AUTENTICACAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_CONEXAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_CONFIGConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_GPECONConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_TYPEConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_USUARIOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_MAINConfiguration());
            modelBuilder.Configurations.Add(new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEMConfiguration());
            // Every configured type uses the context's single connection. Entities from this group
            // and from any other configured group can be saved together in one SaveChanges, which
            // EF6 wraps in a single database transaction, so a failure on one row rolls back the
            // whole batch.
            modelBuilder.Configurations.Add(new STK_ROMANEIO_AJUSTEConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_AJUSTE_ITEMConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_AJUSTE_DETALHEConfiguration());
            modelBuilder.Configurations.Add(new STK_INVENTARIO_SETORConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_CONFERENCIAConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_NF_PAGAMENTOConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIOConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_DETALHEConfiguration());
            modelBuilder.Configurations.Add(new STK_CUSTOConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_NFConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_NF_RELACIONADAConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_ITEM_RELACAOConfiguration());
            modelBuilder.Configurations.Add(new STK_MOV_SKU_INTEGRACAO_LOGConfiguration());
            modelBuilder.Configurations.Add(new STK_MOV_SKU_INTEGRACAOConfiguration());
            modelBuilder.Configurations.Add(new STK_ROMANEIO_LOGConfiguration());
            modelBuilder.Ignore<RomaneioStkSaldoView>();
            modelBuilder.Configurations.Add(new TBC_SEQUENCIAL_CODIGO_BARRAConfiguration());
            modelBuilder.Configurations.Add(new TBC_TIPO_SEQUENCIAL_CODIGO_BARRAConfiguration());
            modelBuilder.Configurations.Add(new PRD_REMARCACAO_STGConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_REMARCACAO_STGConfiguration());
            // Registering a type here does not create or alter any database object. EF6 changes
            // the schema only through an initializer, a migration or an explicit Database.Create
            // call, so a new registration for an existing table has to match that table's columns
            // as they already are.
            modelBuilder.Configurations.Add(new PRD_SKU_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_CODIGO_BARRAConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_FORNECEDORConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_FILIALConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_NVEConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_CESTConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_LIMITE_DESCONTOConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_CONVERSAOConfiguration());
            modelBuilder.Configurations.Add(new STK_LOJA_SORTIMENTO_SKUConfiguration());
            modelBuilder.Configurations.Add(new STK_LOJA_SORTIMENTOConfiguration());
            modelBuilder.Configurations.Add(new STK_LOJA_SORTIMENTO_FILTRO_LOJAConfiguration());
            modelBuilder.Configurations.Add(new STK_LOJA_SORTIMENTO_FILTRO_SKUConfiguration());
            // These three W_PRD types are excluded, and the two after them are configured. Whether
            // a type is mapped follows its individual call, never its prefix, so check the exact
            // name before assuming a W_ type can be queried through the context.
            modelBuilder.Ignore<W_PRD_GRUPO_MERCADOLOGICO>();
            modelBuilder.Ignore<W_PRD_SKU_MERCADOLOGICO>();
            modelBuilder.Ignore<W_PRD_SKU_PRODUTO_REGRA_FISCAL>();
            modelBuilder.Configurations.Add(new W_PRD_DEFINICAO_GRUPO_MERCADOLOGICOConfiguration());
            modelBuilder.Configurations.Add(new W_PRD_VALOR_ATRIBUTO_MERCADOLOGICOConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOCUMENTO_STATUSConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOCUMENTO_STATUS_LOGConfiguration());
            modelBuilder.Configurations.Add(new STK_INVENTARIO_DOMEConfiguration());
            modelBuilder.Configurations.Add(new STK_INVENTARIO_DOME_ITEMConfiguration());
            modelBuilder.Configurations.Add(new PRD_CATALOGOConfiguration());
            modelBuilder.Configurations.Add(new PRD_COLECAOConfiguration());
            modelBuilder.Configurations.Add(new PRD_INSTRUCAO_LAVAGEMConfiguration());
            modelBuilder.Configurations.Add(new PRD_MARCA_FABRICANTEConfiguration());
            modelBuilder.Configurations.Add(new PRD_COR_BASICAConfiguration());
            modelBuilder.Configurations.Add(new PRD_CATALOGO_CANAL_VENDAConfiguration());
            modelBuilder.Configurations.Add(new PRD_MEDIDA_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new PRD_TABELA_MEDIDA_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new PRD_TABELA_MEDIDAConfiguration());
            modelBuilder.Configurations.Add(new TBC_UNIDADE_MEDIDA_CONVERSAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ACAO_PROMOCAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_DESCONTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_DOC_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_FIDELIDADEConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_IMPOSTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ITEM_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_MOTIVO_CANCELAMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_MOTIVO_DESCONTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_MOTIVO_DEVOLUCAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_TEF_LOGConfiguration());
            modelBuilder.Configurations.Add(new LJV_FIDELIDADE_PROGRAMAConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_PGTO_ALTERACAOConfiguration());
            // This type is excluded on its own between two registrations. Its position has no
            // meaning, because Ignore and Add are both just recorded until the model is built.
            modelBuilder.Ignore<VwConsultaMobileView>();
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CANAL_VENDA_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_CANAL_VENDA_LOJA_AUTORIZACAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_PENDENTEConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ATRIBUTOConfiguration());
            // Every type registered here is treated the same way, whatever database object it maps
            // to. EF6 requires a key for each one and issues INSERT, UPDATE or DELETE for any
            // tracked instance that is added, changed or removed before SaveChanges.
            modelBuilder.Configurations.Add(new V_RELATORIO_DESCONTOConfiguration());
            modelBuilder.Configurations.Add(new VW_DESCONTO_ATENDIMENTO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ENTREGAConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ENTREGA_ENDERECOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARGA_LOJA_VENDAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARGA_LOJA_VENDA_ITEMConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARGA_LOJA_VENDA_PGTOConfiguration());
            modelBuilder.Configurations.Add(new CRM_LOG_CARGAConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARGA_LOJA_VENDA_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARGA_LOJA_VENDA_PROMOCAOConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARGA_LOJA_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new CRM_CARGA_CLIENTEConfiguration());
            modelBuilder.Configurations.Add(new CRM_PFJ_CADASTRO_ORIGEMConfiguration());
            modelBuilder.Configurations.Add(new LJV_REGRA_FISCAL_SKUConfiguration());
            modelBuilder.Configurations.Add(new LJV_REGRA_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LJV_REGRA_FISCAL_IMPOSTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAD_REGRA_FISCALConfiguration());
            modelBuilder.Configurations.Add(new LJV_REGRA_FISCAL_EMBUTIDOConfiguration());
            // The Add for V_VENDEDOR_ATENDIMENTO_ITEM sits inside this run of Ignore calls. It is
            // still a full registration, and moving it elsewhere in the method would not change
            // the model.
            modelBuilder.Ignore<W_LJV_REGRA_FISCAL_LOJA>();
            modelBuilder.Ignore<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO>();
            modelBuilder.Ignore<LJV_ATENDIMENTO_VEND_AUX1_W>();
            modelBuilder.Ignore<LJV_ATENDIMENTO_ITEM_VEND_AUX2_W>();
            modelBuilder.Ignore<LJV_ATENDIMENTO_VEND_AUX_W>();
            modelBuilder.Ignore<LJV_ATENDIMENTO_FISICO_W1>();
            modelBuilder.Ignore<LJV_ATENDIMENTO_ITEM_VENDEDOR_W>();
            modelBuilder.Configurations.Add(new V_VENDEDOR_ATENDIMENTO_ITEMConfiguration());
            modelBuilder.Ignore<LJV_ATENDIMENTO_CLASSIFICACAO_W1>();
            modelBuilder.Ignore<LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W>();
            modelBuilder.Ignore<LJV_MOVIMENTO_TROCA_W>();

            modelBuilder.Configurations.Add(new V_ATENDIMENTO_PROMOCAOConfiguration());
            // V_ATENDIMENTO_PROMOCAO above is mapped and this type is not, even though the names
            // share a stem. Only the configured one can be queried with LINQ or reached through
            // navigation properties of mapped entities.
            modelBuilder.Ignore<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO>();
            modelBuilder.Configurations.Add(new V_ATENDIMENTO_ITEM_PEDIDOConfiguration());
            modelBuilder.Configurations.Add(new V_RESUMO_VENDASConfiguration());
            modelBuilder.Configurations.Add(new V_CARGA_RESGATE_CARTAO_PRESENTEConfiguration());
            modelBuilder.Configurations.Add(new LJV_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_VENDEDOR_HORARIOConfiguration());
            modelBuilder.Configurations.Add(new LJV_VENDEDOR_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_REGRAConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_REGRA_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_REGRA_TIPO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_REGRA_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_REGRA_PROMOCAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_PERIODOConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_PERIODO_DETALHEConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_REGRA_BASEConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_PERIODO_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_COMISSAO_REGRA_META_SUPERARConfiguration());
            // A type registered here with no navigation to other configured types is still a full
            // member of the model. It can be queried alone through Set<T>() and saved in the same
            // SaveChanges as any other entity.
            modelBuilder.Configurations.Add(new GEO_MUNICIPIOConfiguration());
            modelBuilder.Configurations.Add(new STK_API_ESTOQUE_LOGConfiguration());
            modelBuilder.Configurations.Add(new LJV_API_PEDIDO_LOGConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOG_OMSConfiguration());
            modelBuilder.Configurations.Add(new STK_PAF_ECF_ESTOQUE_CONTROLEConfiguration());
            modelBuilder.Configurations.Add(new STK_PAF_ECF_ESTOQUE_CONTROLE_ITENSConfiguration());
            modelBuilder.Configurations.Add(new LJV_BLOCOX_CERTIFICADO_DIGITALConfiguration());
            modelBuilder.Configurations.Add(new LJV_CARGA_ZENRATIX_MERCADOLOGICOConfiguration());
            modelBuilder.Configurations.Add(new LJV_CARGA_ZENRATIX_SYNC_LOGConfiguration());
            modelBuilder.Configurations.Add(new FIN_TEF_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new LJV_TEF_REDEConfiguration());
            modelBuilder.Configurations.Add(new FIN_TEF_REDE_BANDEIRAConfiguration());
            modelBuilder.Configurations.Add(new FIN_CREDENCIADORA_CARTAOConfiguration());
            modelBuilder.Configurations.Add(new TBC_UNIDADE_MEDIDAConfiguration());
            modelBuilder.Configurations.Add(new GEO_CEPConfiguration());
            modelBuilder.Configurations.Add(new GEO_PAISConfiguration());
            modelBuilder.Configurations.Add(new GEO_UNIDADE_FEDERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_INDICADOR_FISCAL_PFJConfiguration());
            modelBuilder.Configurations.Add(new LCF_REGIME_TRIBUTARIOConfiguration());
            modelBuilder.Configurations.Add(new TBC_PFJConfiguration());
            modelBuilder.Configurations.Add(new TBC_PFJ_ATRIBUTO_ESPECIALISTAConfiguration());
            modelBuilder.Configurations.Add(new TBC_PFJ_END_ELETRONICOConfiguration());
            modelBuilder.Configurations.Add(new TBC_PFJ_TELEFONEConfiguration());
            modelBuilder.Configurations.Add(new TBC_FILIALConfiguration());
            modelBuilder.Configurations.Add(new TCS_MOEDA_INDICADORConfiguration());
            modelBuilder.Configurations.Add(new LJV_TIPO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAO_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTOConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_CSTConfiguration());
            modelBuilder.Configurations.Add(new LCF_IMPOSTO_MODALIDADE_BASEConfiguration());
            modelBuilder.Configurations.Add(new LCF_CODIGO_FISCAL_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_ORIGEM_MERCADORIAConfiguration());
            modelBuilder.Configurations.Add(new LPD_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new LPD_FINALIDADE_CONSENTIMENTOConfiguration());
            modelBuilder.Configurations.Add(new TBC_CLIENTE_ATACADOConfiguration());
            modelBuilder.Configurations.Add(new TBC_TRANSPORTADORAConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOCUMENTO_TIPOConfiguration());
            modelBuilder.Configurations.Add(new TBC_FORNECEDORConfiguration());
            modelBuilder.Configurations.Add(new MVD_PONTEIRO_CONTROLEConfiguration());
            modelBuilder.Configurations.Add(new DOC_CLASSIFICADORConfiguration());
            modelBuilder.Configurations.Add(new DOC_MULTIMIDIAConfiguration());
            modelBuilder.Configurations.Add(new DOC_MULTIMIDIA_CONFIGConfiguration());
            modelBuilder.Configurations.Add(new DOC_MULTIMIDIA_TABELAConfiguration());
            modelBuilder.Configurations.Add(new LCF_FINALIDADEConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAO_RELACIONADAConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOC_TIPO_OPERACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_MODELO_FISCALConfiguration());
            // This excluded type also stays out of any relationship. A mapped entity's property of
            // this type is not read from or written to the database.
            modelBuilder.Ignore<W_GEO_ENDERECO>();
            modelBuilder.Configurations.Add(new LCF_COD_ESPECIFICADOR_STConfiguration());
            modelBuilder.Configurations.Add(new LCF_NVE_ATRIBUTOConfiguration());
            modelBuilder.Configurations.Add(new LCF_NVE_ESPECIFICACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_ICMS_INTERESTADUALConfiguration());
            modelBuilder.Configurations.Add(new LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration());
            modelBuilder.Configurations.Add(new LCF_OPERACAO_PRAZO_RETORNOConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_FILIALConfiguration());
            modelBuilder.Configurations.Add(new TBC_PFJ_ENDERECOConfiguration());
            modelBuilder.Configurations.Add(new MVD_DOCUMENTO_CLASSEConfiguration());
            modelBuilder.Configurations.Add(new MVD_INTEGRACAO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new MVD_LOG_INTEGRACAO_FISCALConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIOConfiguration());
            modelBuilder.Configurations.Add(new GEO_REGIAOConfiguration());
            modelBuilder.Configurations.Add(new GEO_REGIAO_MEMBROConfiguration());
            modelBuilder.Configurations.Add(new TCS_MOEDA_INDICADOR_COTACAOConfiguration());
            modelBuilder.Configurations.Add(new LNF_OPERACAO_FILTROConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFILConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_PERFILConfiguration());
            modelBuilder.Configurations.Add(new LJV_MODULOConfiguration());
            modelBuilder.Configurations.Add(new LJV_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new LCF_AGRUPADOR_REGRA_PRODUTOConfiguration());
            // This is the last registration. After the region, the base DbContext.OnModelCreating
            // runs and adds nothing of its own. New lines belong inside the region, though a
            // registration placed after the base call would still take effect, because the model
            // is only built once this method returns.
            modelBuilder.Configurations.Add(new MVD_DOCUMENTO_SUBCLASSEConfiguration());

            #endregion

            // Finalização
            base.OnModelCreating(modelBuilder);
        }
    }
}
