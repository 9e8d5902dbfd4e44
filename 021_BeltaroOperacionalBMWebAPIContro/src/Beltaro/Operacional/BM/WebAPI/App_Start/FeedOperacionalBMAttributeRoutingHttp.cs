/*
 * Builds one OData model from a long list of entity classes and publishes it under a single URL
 * prefix in the process-wide Web API configuration. Start first prepares a list of routing
 * conventions with one extra convention placed ahead of the stock ones. It then calls GetEdmModel
 * and maps the route. GetEdmModel runs as an argument, so the model is complete before the route
 * exists. GetEdmModel reflects over every registered class once, and the route keeps the resulting
 * model for the life of the application. Start holds no state of its own, but it writes into the
 * shared route table, so it must run exactly once, during startup.
 */
namespace Beltaro.Operacional.BM.WebAPI.App_Start
{
    using System.Web.Http;
    using Microsoft.Data.Edm;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;
    using System.Net.Http.Formatting;
    using Beltaro.DataService;

    /// <summary>
    /// Registers the single OData route that serves every table and view in the Beltaro.DataService
    /// model. The route prefix used here and the prefix passed to the containment convention must
    /// stay the same string, "FeedOperacionalBM", or the two will disagree about which URLs belong
    /// to this feed.
    /// </summary>
    public static class FeedOperacionalBMAttributeRoutingHttp 
    {
        /// <summary>
        /// Call once, during startup, before requests arrive. The route name is the key in the
        /// global route table, so a second call would add another route under the same name, and
        /// the route collection rejects that with an exception. Nothing in this method guards
        /// against a repeat call. The only state it touches is GlobalConfiguration, which every
        /// route in the process shares.
        /// </summary>
        public static void Start()
        {
            // CreateDefault returns a new, mutable list of the stock OData conventions (metadata,
            // entity set, entity, navigation, links, actions and others), in the order Web API
            // consults them. Each call builds a fresh list, so inserting into it below changes
            // routing only for the route mapped on the next lines, not for any other OData route
            // in the process.
            var otherConventions = ODataRoutingConventions.CreateDefault();
            // Web API asks the conventions in list order, and the first one that returns a
            // controller name wins. Index 0 therefore gives this convention first claim on every
            // parsed path of this route. If it returns a controller name, the stock conventions
            // never see the request. If it returns null, selection continues down the default
            // list. Appending it with Add instead would let the stock entity-set convention claim
            // plain set URLs first.
            otherConventions.Insert(0, new ODataContainmentRoutingConvention("FeedOperacionalBM"));
            // The route template becomes the prefix followed by a catch-all OData path, guarded by
            // a constraint that parses that path with DefaultODataPathHandler against the model.
            // For example, FeedOperacionalBM/LJV_LOJA(12) parses into an entity-set segment for
            // LJV_LOJA and a key segment of 12, if that type has a single numeric key. Under the
            // stock conventions, the controller chosen is the one named LJV_LOJA. A path naming no
            // set in the model fails the constraint, so the request is left to other routes or
            // ends as not found.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("FeedOperacionalBMRoute", "FeedOperacionalBM", GetEdmModel(), new DefaultODataPathHandler(), otherConventions);
        }

        /// <summary>
        /// Builds the model that both the path parser and the $metadata document rely on. Each
        /// EntitySet call registers the class as an entity type and adds a set under the given
        /// string. The builder works out properties, keys, complex types and navigation links by
        /// reflection only when GetEdmModel is called at the end. A fresh builder is created on
        /// every call, so two calls yield two separate but equivalent models rather than one shared
        /// instance.
        /// </summary>
        private static IEdmModel GetEdmModel()
        {
            // The convention builder takes everything from the classes themselves. Public
            // properties become structural properties. A key comes from [Key] attributes, or from
            // a property named Id or named after the type followed by Id. If any class registered
            // below has no key it can find, GetEdmModel throws. That exception escapes from Start
            // before MapODataServiceRoute runs, so one class without a key stops the whole feed
            // from registering.
            var conventionBuilder = new ODataConventionModelBuilder();
            // Código gerado automaticamente. Não alterar em manualmente.
            conventionBuilder.EntitySet<ADT_LOG_OCORRENCIA>("ADT_LOG_OCORRENCIA"); 
            // Each string here is the literal URL segment for its set, and under the default
            // conventions it is also the controller name. The string and the class name are kept
            // identical throughout. Renaming a class while keeping its string leaves URLs
            // unchanged, but editing the string moves that set to a new URL and a new controller
            // name. The return value of EntitySet is discarded, so no set gets explicit key,
            // property or binding configuration beyond the conventions.
            conventionBuilder.EntitySet<ADT_LOG_OCORRENCIA_DETALHE>("ADT_LOG_OCORRENCIA_DETALHE"); 
            // When a registered class has a property whose type is another registered class, or a
            // collection of one, the builder turns it into a navigation property and binds it to
            // the set of that target type. Binding has a single candidate because this method
            // gives each class exactly one set. Registering a second set for the same class would
            // give such navigation properties two possible targets.
            conventionBuilder.EntitySet<CRM_ACAO_CONTATO_FEEDBACK>("CRM_ACAO_CONTATO_FEEDBACK"); 
            conventionBuilder.EntitySet<CRM_ACAO_CONTATO_STATUS>("CRM_ACAO_CONTATO_STATUS"); 
            conventionBuilder.EntitySet<CRM_ACAO_LOG_CONTATO>("CRM_ACAO_LOG_CONTATO"); 
            conventionBuilder.EntitySet<CRM_BANDEIRA_MAIL_MARKETING>("CRM_BANDEIRA_MAIL_MARKETING"); 
            conventionBuilder.EntitySet<CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO>("CRM_BANDEIRA_REDE_CONFIG_PARCEIRO_ENVIO"); 
            conventionBuilder.EntitySet<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO>("CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA>("CRM_CAMPANHA"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO>("CRM_CAMPANHA_ACAO"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_ITEM>("CRM_CAMPANHA_ACAO_ITEM"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO>("CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_LIMITADOR>("CRM_CAMPANHA_ACAO_LIMITADOR"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_MEIO>("CRM_CAMPANHA_ACAO_MEIO"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO>("CRM_CAMPANHA_ACAO_OBJETIVO_ACAO"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_TIPO>("CRM_CAMPANHA_ACAO_TIPO"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_VEICULO>("CRM_CAMPANHA_ACAO_VEICULO"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_ACAO_VENDA>("CRM_CAMPANHA_ACAO_VENDA"); 
            conventionBuilder.EntitySet<CRM_CAMPANHA_GERACAO_AUTOMATICA>("CRM_CAMPANHA_GERACAO_AUTOMATICA"); 
            // A class reached only through another class's property, with no key the conventions
            // can find, becomes a complex type instead of an entity type. It is then embedded in
            // its owner's payload and has no URL of its own. Only the classes named in EntitySet
            // calls get a top-level address under the prefix; a type the builder pulls in
            // indirectly gets no set.
            conventionBuilder.EntitySet<CRM_CARGA_CLIENTE>("CRM_CARGA_CLIENTE"); 
            conventionBuilder.EntitySet<CRM_CARGA_LOJA_VENDA>("CRM_CARGA_LOJA_VENDA"); 
            conventionBuilder.EntitySet<CRM_CARGA_LOJA_VENDA_ITEM>("CRM_CARGA_LOJA_VENDA_ITEM"); 
            conventionBuilder.EntitySet<CRM_CARGA_LOJA_VENDA_PGTO>("CRM_CARGA_LOJA_VENDA_PGTO"); 
            conventionBuilder.EntitySet<CRM_CARGA_LOJA_VENDA_PROMOCAO>("CRM_CARGA_LOJA_VENDA_PROMOCAO"); 
            conventionBuilder.EntitySet<CRM_CARGA_LOJA_VENDA_VENDEDOR>("CRM_CARGA_LOJA_VENDA_VENDEDOR"); 
            conventionBuilder.EntitySet<CRM_CARGA_LOJA_VENDEDOR>("CRM_CARGA_LOJA_VENDEDOR"); 
            conventionBuilder.EntitySet<CRM_CARTEIRA>("CRM_CARTEIRA"); 
            conventionBuilder.EntitySet<CRM_CATEGORIA>("CRM_CATEGORIA"); 
            conventionBuilder.EntitySet<CRM_CATEGORIA_CUSTOMIZADA>("CRM_CATEGORIA_CUSTOMIZADA"); 
            conventionBuilder.EntitySet<CRM_CATEGORIA_FAIXA_FREQUENCIA>("CRM_CATEGORIA_FAIXA_FREQUENCIA"); 
            conventionBuilder.EntitySet<CRM_CATEGORIA_FAIXA_RECENCIA>("CRM_CATEGORIA_FAIXA_RECENCIA"); 
            conventionBuilder.EntitySet<CRM_CATEGORIA_FAIXA_VALOR>("CRM_CATEGORIA_FAIXA_VALOR"); 
            // A class that the builder would already reach as a navigation target still needs its
            // own line here to be addressable directly, as FeedOperacionalBM/NAME. Listing it
            // explicitly also gives the builder a set to bind incoming navigation properties to.
            // Without that set, those properties would exist in the model with no set behind them.
            conventionBuilder.EntitySet<CRM_CLASSIFICACAO_CLIENTE>("CRM_CLASSIFICACAO_CLIENTE"); 
            conventionBuilder.EntitySet<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA>("CRM_CONTA_BANDEIRA_CICLO_DE_VIDA"); 
            conventionBuilder.EntitySet<CRM_CORRECAO_VALORES_RFV>("CRM_CORRECAO_VALORES_RFV"); 
            conventionBuilder.EntitySet<CRM_DATA_PROCESSAMENTO>("CRM_DATA_PROCESSAMENTO"); 
            conventionBuilder.EntitySet<CRM_DATAS>("CRM_DATAS"); 
            conventionBuilder.EntitySet<CRM_DATAS_EVENTO_CALENDARIO>("CRM_DATAS_EVENTO_CALENDARIO"); 
            conventionBuilder.EntitySet<CRM_ESCOLARIDADE>("CRM_ESCOLARIDADE"); 
            conventionBuilder.EntitySet<CRM_EVENTO_ACAO_ITEM>("CRM_EVENTO_ACAO_ITEM"); 
            conventionBuilder.EntitySet<CRM_EVENTO_CALENDARIO>("CRM_EVENTO_CALENDARIO"); 
            conventionBuilder.EntitySet<CRM_EVENTO_MAIL_MARKETING>("CRM_EVENTO_MAIL_MARKETING"); 
            conventionBuilder.EntitySet<CRM_FAIXA_ETARIA>("CRM_FAIXA_ETARIA"); 
            conventionBuilder.EntitySet<CRM_FAIXA_RENDA>("CRM_FAIXA_RENDA"); 
            // Set names must be unique across the model. Calling EntitySet again with a name that
            // is already registered for a different class makes the builder throw, and that
            // exception reaches Start before the route is mapped. A repeated name with the same
            // class returns the existing set and adds nothing new. Keep the string equal to the
            // class name, as every line here does, to avoid such clashes.
            conventionBuilder.EntitySet<CRM_FID_CATEGORIA_PONTOS>("CRM_FID_CATEGORIA_PONTOS"); 
            conventionBuilder.EntitySet<CRM_FID_CLIENTE>("CRM_FID_CLIENTE"); 
            conventionBuilder.EntitySet<CRM_FID_CLIENTE_PARCEIRO>("CRM_FID_CLIENTE_PARCEIRO"); 
            conventionBuilder.EntitySet<CRM_FID_CONFIG>("CRM_FID_CONFIG"); 
            conventionBuilder.EntitySet<CRM_FID_CPF_BLOQUEIO>("CRM_FID_CPF_BLOQUEIO"); 
            conventionBuilder.EntitySet<CRM_FID_CPF_BLOQUEIO_MOTIVO>("CRM_FID_CPF_BLOQUEIO_MOTIVO"); 
            conventionBuilder.EntitySet<CRM_FID_CPF_BLOQUEIO_VENDA>("CRM_FID_CPF_BLOQUEIO_VENDA"); 
            conventionBuilder.EntitySet<CRM_FID_CPF_DESBLOQUEIO_MOTIVO>("CRM_FID_CPF_DESBLOQUEIO_MOTIVO"); 
            // For a class whose key is made of several [Key] properties, addresses name each part,
            // as SET(A=1,B=2). A single-property key is written bare, as SET(5). String keys go in
            // single quotes, as SET('abc'), following OData URL literal syntax. The path handler
            // converts each literal to the key's model type, so a literal of the wrong form fails
            // parsing and the request does not match this route.
            conventionBuilder.EntitySet<CRM_FID_LANCAMENTO>("CRM_FID_LANCAMENTO"); 
            conventionBuilder.EntitySet<CRM_FID_LANCAMENTO_SUBTRACOES>("CRM_FID_LANCAMENTO_SUBTRACOES"); 
            conventionBuilder.EntitySet<CRM_FID_PARCEIRO_CONFIG_VALOR>("CRM_FID_PARCEIRO_CONFIG_VALOR"); 
            conventionBuilder.EntitySet<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>("CRM_FID_PARCEIRO_CONFIG_VALOR_LOG"); 
            conventionBuilder.EntitySet<CRM_FID_PARCEIRO_PROGRAMA>("CRM_FID_PARCEIRO_PROGRAMA"); 
            conventionBuilder.EntitySet<CRM_FID_PEDIDO_RESGATE_BRINDE>("CRM_FID_PEDIDO_RESGATE_BRINDE"); 
            conventionBuilder.EntitySet<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG>("CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG"); 
            conventionBuilder.EntitySet<CRM_FID_PREMIO_BRINDE>("CRM_FID_PREMIO_BRINDE"); 
            conventionBuilder.EntitySet<CRM_FID_PREMIO_PONTOS>("CRM_FID_PREMIO_PONTOS"); 
            conventionBuilder.EntitySet<CRM_FID_PROGRAMA>("CRM_FID_PROGRAMA"); 
            conventionBuilder.EntitySet<CRM_FID_PROGRAMA_CONFIG_VALOR>("CRM_FID_PROGRAMA_CONFIG_VALOR"); 
            conventionBuilder.EntitySet<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG>("CRM_FID_PROGRAMA_CONFIG_VALOR_LOG"); 
            conventionBuilder.EntitySet<CRM_FID_PROGRAMA_FILIAL>("CRM_FID_PROGRAMA_FILIAL"); 
            conventionBuilder.EntitySet<CRM_FID_PROGRAMA_MENSAGEM>("CRM_FID_PROGRAMA_MENSAGEM"); 
            conventionBuilder.EntitySet<CRM_FID_PROGRAMA_OPERACAO_VENDA>("CRM_FID_PROGRAMA_OPERACAO_VENDA"); 
            conventionBuilder.EntitySet<CRM_FID_SITE_AREA_CUSTOMIZADA>("CRM_FID_SITE_AREA_CUSTOMIZADA"); 
            conventionBuilder.EntitySet<CRM_FID_SITE_PAGINA>("CRM_FID_SITE_PAGINA"); 
            conventionBuilder.EntitySet<CRM_FID_SITE_PAGINA_CONTEUDO>("CRM_FID_SITE_PAGINA_CONTEUDO"); 
            conventionBuilder.EntitySet<CRM_FID_SITE_REDE_SOCIAL>("CRM_FID_SITE_REDE_SOCIAL"); 
            conventionBuilder.EntitySet<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA>("CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA"); 
            conventionBuilder.EntitySet<CRM_FID_TIPO_LANCAMENTO>("CRM_FID_TIPO_LANCAMENTO"); 
            // Segment matching against these strings is case-sensitive in this OData version. A
            // request for the lower-case form of a set name does not resolve, even though the
            // spelling is otherwise the same. Clients must send each name exactly as written in
            // these strings.
            conventionBuilder.EntitySet<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>("CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO"); 
            conventionBuilder.EntitySet<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>("CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO"); 
            conventionBuilder.EntitySet<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>("CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG"); 
            conventionBuilder.EntitySet<CRM_GRUPO_EVENTO_CALENDARIO>("CRM_GRUPO_EVENTO_CALENDARIO"); 
            conventionBuilder.EntitySet<CRM_LISTA>("CRM_LISTA"); 
            conventionBuilder.EntitySet<CRM_LISTA_FILTRO>("CRM_LISTA_FILTRO"); 
            conventionBuilder.EntitySet<CRM_LOG_CARGA>("CRM_LOG_CARGA"); 
            conventionBuilder.EntitySet<CRM_PARAMETRO>("CRM_PARAMETRO"); 
            conventionBuilder.EntitySet<CRM_PARAMETRO_REDE_VALOR>("CRM_PARAMETRO_REDE_VALOR"); 
            conventionBuilder.EntitySet<CRM_PARCEIRO_ENVIO>("CRM_PARCEIRO_ENVIO"); 
            conventionBuilder.EntitySet<CRM_PFJ>("CRM_PFJ"); 
            conventionBuilder.EntitySet<CRM_PFJ_ATRIBUTO>("CRM_PFJ_ATRIBUTO"); 
            conventionBuilder.EntitySet<CRM_PFJ_CADASTRO_ORIGEM>("CRM_PFJ_CADASTRO_ORIGEM"); 
            conventionBuilder.EntitySet<CRM_PFJ_COAF>("CRM_PFJ_COAF"); 
            conventionBuilder.EntitySet<CRM_PFJ_END_ELETRONICO>("CRM_PFJ_END_ELETRONICO"); 
            conventionBuilder.EntitySet<CRM_PFJ_ENDERECO>("CRM_PFJ_ENDERECO"); 
            conventionBuilder.EntitySet<CRM_PFJ_TELEFONE>("CRM_PFJ_TELEFONE"); 
            // The same model also drives two documents the stock conventions serve at the prefix
            // root. FeedOperacionalBM/$metadata lists every set registered here with its type,
            // keys and navigation properties. FeedOperacionalBM/ returns the service document with
            // one entry per set. Adding or removing a line changes both documents for every client
            // on the next start.
            conventionBuilder.EntitySet<CRM_PROCESSAMENTO_RFV>("CRM_PROCESSAMENTO_RFV"); 
            conventionBuilder.EntitySet<CRM_PROFISSAO>("CRM_PROFISSAO"); 
            conventionBuilder.EntitySet<CRM_QUADRANTE_FV>("CRM_QUADRANTE_FV"); 
            conventionBuilder.EntitySet<CRM_REGRA_ALOCACAO>("CRM_REGRA_ALOCACAO"); 
            conventionBuilder.EntitySet<CRM_SEGMENTO_CLIENTE>("CRM_SEGMENTO_CLIENTE"); 
            conventionBuilder.EntitySet<CRM_SUBTIPO_CLIENTE>("CRM_SUBTIPO_CLIENTE"); 
            conventionBuilder.EntitySet<CRM_TIPO_CLIENTE>("CRM_TIPO_CLIENTE"); 
            conventionBuilder.EntitySet<CRM_TIPO_OFERTA>("CRM_TIPO_OFERTA"); 
            // The builder looks sets up by name, not by position, so where a new line is placed in
            // this sequence does not change how any URL resolves or which controller is chosen.
            conventionBuilder.EntitySet<DOC_CLASSIFICADOR>("DOC_CLASSIFICADOR"); 
            conventionBuilder.EntitySet<DOC_MULTIMIDIA>("DOC_MULTIMIDIA"); 
            conventionBuilder.EntitySet<DOC_MULTIMIDIA_CONFIG>("DOC_MULTIMIDIA_CONFIG"); 
            conventionBuilder.EntitySet<DOC_MULTIMIDIA_TABELA>("DOC_MULTIMIDIA_TABELA"); 
            conventionBuilder.EntitySet<FIN_CREDENCIADORA_CARTAO>("FIN_CREDENCIADORA_CARTAO"); 
            conventionBuilder.EntitySet<FIN_TEF_BANDEIRA>("FIN_TEF_BANDEIRA"); 
            conventionBuilder.EntitySet<FIN_TEF_REDE_BANDEIRA>("FIN_TEF_REDE_BANDEIRA"); 
            // The model is built once, when Start runs, and the route keeps that instance. A
            // property added to or removed from one of these classes therefore reaches the URL
            // parser and $metadata only after the application restarts.
            conventionBuilder.EntitySet<GEO_CEP>("GEO_CEP"); 
            conventionBuilder.EntitySet<GEO_MUNICIPIO>("GEO_MUNICIPIO"); 
            conventionBuilder.EntitySet<GEO_PAIS>("GEO_PAIS"); 
            conventionBuilder.EntitySet<GEO_REGIAO>("GEO_REGIAO"); 
            conventionBuilder.EntitySet<GEO_REGIAO_MEMBRO>("GEO_REGIAO_MEMBRO"); 
            conventionBuilder.EntitySet<GEO_UNIDADE_FEDERACAO>("GEO_UNIDADE_FEDERACAO"); 
            // Model building reflects over every registered class and everything reachable from
            // its properties, all at once. Each added line adds to startup time, but none of this
            // work repeats per request, because parsing uses the finished model.
            conventionBuilder.EntitySet<LCF_AGRUPADOR_REGRA>("LCF_AGRUPADOR_REGRA"); 
            conventionBuilder.EntitySet<LCF_AGRUPADOR_REGRA_FILIAL>("LCF_AGRUPADOR_REGRA_FILIAL"); 
            conventionBuilder.EntitySet<LCF_AGRUPADOR_REGRA_LOCAL>("LCF_AGRUPADOR_REGRA_LOCAL"); 
            conventionBuilder.EntitySet<LCF_AGRUPADOR_REGRA_LOCAL_PRD>("LCF_AGRUPADOR_REGRA_LOCAL_PRD"); 
            conventionBuilder.EntitySet<LCF_AGRUPADOR_REGRA_PFJ>("LCF_AGRUPADOR_REGRA_PFJ"); 
            conventionBuilder.EntitySet<LCF_AGRUPADOR_REGRA_PRODUTO>("LCF_AGRUPADOR_REGRA_PRODUTO"); 
            conventionBuilder.EntitySet<LCF_CLASSIF_FISCAL>("LCF_CLASSIF_FISCAL"); 
            conventionBuilder.EntitySet<LCF_CLASSIF_FISCAL_SERVICO>("LCF_CLASSIF_FISCAL_SERVICO"); 
            conventionBuilder.EntitySet<LCF_CLASSIFICACAO_FISCAL>("LCF_CLASSIFICACAO_FISCAL"); 
            conventionBuilder.EntitySet<LCF_COD_ESPECIFICADOR_ST>("LCF_COD_ESPECIFICADOR_ST"); 
            conventionBuilder.EntitySet<LCF_COD_ESPECIFICADOR_ST_CLASSIF>("LCF_COD_ESPECIFICADOR_ST_CLASSIF"); 
            conventionBuilder.EntitySet<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL>("LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL"); 
            conventionBuilder.EntitySet<LCF_CODIGO_FISCAL_OPERACAO>("LCF_CODIGO_FISCAL_OPERACAO"); 
            conventionBuilder.EntitySet<LCF_FINALIDADE>("LCF_FINALIDADE"); 
            // Nothing in this model limits result size or enables query options. Options such as
            // $filter, $top and $orderby parse against the model, but whether they are applied and
            // how many rows come back is decided per action by the query attributes on the
            // controllers, not by this route.
            conventionBuilder.EntitySet<LCF_ICMS_INTERESTADUAL>("LCF_ICMS_INTERESTADUAL"); 
            conventionBuilder.EntitySet<LCF_IMPOSTO>("LCF_IMPOSTO"); 
            conventionBuilder.EntitySet<LCF_IMPOSTO_CST>("LCF_IMPOSTO_CST"); 
            conventionBuilder.EntitySet<LCF_IMPOSTO_MODALIDADE_BASE>("LCF_IMPOSTO_MODALIDADE_BASE"); 
            conventionBuilder.EntitySet<LCF_INDICADOR_FISCAL_PFJ>("LCF_INDICADOR_FISCAL_PFJ"); 
            conventionBuilder.EntitySet<LCF_MODELO_FISCAL>("LCF_MODELO_FISCAL"); 
            conventionBuilder.EntitySet<LCF_NVE_ATRIBUTO>("LCF_NVE_ATRIBUTO"); 
            conventionBuilder.EntitySet<LCF_NVE_ESPECIFICACAO>("LCF_NVE_ESPECIFICACAO"); 
            conventionBuilder.EntitySet<LCF_OPERACAO>("LCF_OPERACAO"); 
            conventionBuilder.EntitySet<LCF_OPERACAO_FINALIDADE>("LCF_OPERACAO_FINALIDADE"); 
            conventionBuilder.EntitySet<LCF_OPERACAO_PERFIL>("LCF_OPERACAO_PERFIL"); 
            conventionBuilder.EntitySet<LCF_OPERACAO_PRAZO_RETORNO>("LCF_OPERACAO_PRAZO_RETORNO"); 
            conventionBuilder.EntitySet<LCF_OPERACAO_RELACIONADA>("LCF_OPERACAO_RELACIONADA"); 
            conventionBuilder.EntitySet<LCF_ORIGEM_MERCADORIA>("LCF_ORIGEM_MERCADORIA"); 
            conventionBuilder.EntitySet<LCF_REGIME_TRIBUTARIO>("LCF_REGIME_TRIBUTARIO"); 
            // Exposing a new set takes a line here plus a controller whose name matches the
            // string. A path that parses but names a set with no matching controller still passes
            // the route constraint, and then fails controller selection with a not-found response.
            conventionBuilder.EntitySet<LDC_FINALIDADE_CONSUMO_INTEGRACAO>("LDC_FINALIDADE_CONSUMO_INTEGRACAO"); 
            // Deleting a line removes that set's URL, so its paths stop parsing and stop matching
            // this route. If another registered class still has a property of the removed type,
            // the builder keeps the type as an entity type without a set, and that navigation
            // property is no longer bound to any set.
            conventionBuilder.EntitySet<GALRALIO_PEDIDO>("GALRALIO_PEDIDO"); 
            conventionBuilder.EntitySet<GALRALIO_PEDIDO_CONFERENCIA>("GALRALIO_PEDIDO_CONFERENCIA"); 
            conventionBuilder.EntitySet<GALRALIO_PEDIDO_ITEM>("GALRALIO_PEDIDO_ITEM"); 
            conventionBuilder.EntitySet<GALRALIO_PEDIDO_LOTE>("GALRALIO_PEDIDO_LOTE"); 
            conventionBuilder.EntitySet<GALRALIO_PEDIDO_LOTE_ITEM>("GALRALIO_PEDIDO_LOTE_ITEM"); 
            conventionBuilder.EntitySet<GALRALIO_PEDIDO_PARCELA>("GALRALIO_PEDIDO_PARCELA"); 
            conventionBuilder.EntitySet<GALRALIO_PEDIDO_STATUS>("GALRALIO_PEDIDO_STATUS"); 
            conventionBuilder.EntitySet<GALRALIO_REQUISICAO>("GALRALIO_REQUISICAO"); 
            conventionBuilder.EntitySet<GALRALIO_REQUISICAO_ITEM>("GALRALIO_REQUISICAO_ITEM"); 
            conventionBuilder.EntitySet<GALRALIO_REQUISICAO_ITEM_PEDIDO>("GALRALIO_REQUISICAO_ITEM_PEDIDO"); 
            conventionBuilder.EntitySet<LJ_ETL_EXP_LOTE_PROCESSAMENTO>("LJ_ETL_EXP_LOTE_PROCESSAMENTO"); 
            conventionBuilder.EntitySet<LJ_ETL_EXP_PROCESSO>("LJ_ETL_EXP_PROCESSO"); 
            conventionBuilder.EntitySet<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>("LJ_ETL_PROCESSO_CALCULA_ESTOQUE"); 
            // The string must reproduce the type name character for character, including both
            // underscores between the prefix and the rest. A URL with a single underscore names a
            // different set, which does not exist, and so does not parse.
            conventionBuilder.EntitySet<LJV__GUID_BIGINT>("LJV__GUID_BIGINT"); 
            conventionBuilder.EntitySet<LJV_ADM_CARTAO>("LJV_ADM_CARTAO"); 
            conventionBuilder.EntitySet<LJV_ADM_CARTAO_TARIFA>("LJV_ADM_CARTAO_TARIFA"); 
            conventionBuilder.EntitySet<LJV_API_PEDIDO_LOG>("LJV_API_PEDIDO_LOG"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO>("LJV_ATENDIMENTO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ACAO_PROMOCAO>("LJV_ATENDIMENTO_ACAO_PROMOCAO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ATRIBUTO>("LJV_ATENDIMENTO_ATRIBUTO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_CLASSIFICACAO_W1>("LJV_ATENDIMENTO_CLASSIFICACAO_W1"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_DESCONTO>("LJV_ATENDIMENTO_DESCONTO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_DOC_FISCAL>("LJV_ATENDIMENTO_DOC_FISCAL"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ENTREGA>("LJV_ATENDIMENTO_ENTREGA"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ENTREGA_ENDERECO>("LJV_ATENDIMENTO_ENTREGA_ENDERECO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA>("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_FIDELIDADE>("LJV_ATENDIMENTO_FIDELIDADE"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_FISICO_W1>("LJV_ATENDIMENTO_FISICO_W1"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_IMPOSTO>("LJV_ATENDIMENTO_IMPOSTO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ITEM>("LJV_ATENDIMENTO_ITEM"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO>("LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ITEM_VEND_AUX2_W>("LJV_ATENDIMENTO_ITEM_VEND_AUX2_W"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ITEM_VENDEDOR>("LJV_ATENDIMENTO_ITEM_VENDEDOR"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_ITEM_VENDEDOR_W>("LJV_ATENDIMENTO_ITEM_VENDEDOR_W"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W>("LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_PENDENTE>("LJV_ATENDIMENTO_PENDENTE"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_PGTO>("LJV_ATENDIMENTO_PGTO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_PGTO_ALTERACAO>("LJV_ATENDIMENTO_PGTO_ALTERACAO"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_VEND_AUX_W>("LJV_ATENDIMENTO_VEND_AUX_W"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_VEND_AUX1_W>("LJV_ATENDIMENTO_VEND_AUX1_W"); 
            conventionBuilder.EntitySet<LJV_ATENDIMENTO_VENDEDOR>("LJV_ATENDIMENTO_VENDEDOR"); 
            // Under the stock conventions, write requests go to the controller of the set as well.
            // POST on the set URL selects a Post action, and PUT, PATCH and DELETE on a keyed URL
            // select Put, Patch and Delete actions. The model marks no set as read-only, so
            // whether a set accepts writes depends only on which actions its controller defines.
            conventionBuilder.EntitySet<LJV_BLOCOX_CERTIFICADO_DIGITAL>("LJV_BLOCOX_CERTIFICADO_DIGITAL"); 
            conventionBuilder.EntitySet<LJV_CAD_REGRA_FISCAL>("LJV_CAD_REGRA_FISCAL"); 
            conventionBuilder.EntitySet<LJV_CAIXA_CTRL>("LJV_CAIXA_CTRL"); 
            conventionBuilder.EntitySet<LJV_CAIXA_FECHAMENTO>("LJV_CAIXA_FECHAMENTO"); 
            conventionBuilder.EntitySet<LJV_CAIXA_LANCAMENTO>("LJV_CAIXA_LANCAMENTO"); 
            conventionBuilder.EntitySet<LJV_CAIXA_RECEBIMENTO>("LJV_CAIXA_RECEBIMENTO"); 
            conventionBuilder.EntitySet<LJV_CAIXA_RECEBIMENTO_DOC>("LJV_CAIXA_RECEBIMENTO_DOC"); 
            conventionBuilder.EntitySet<LJV_CAIXA_RECEBIMENTO_PGTO>("LJV_CAIXA_RECEBIMENTO_PGTO"); 
            conventionBuilder.EntitySet<LJV_CANAL_VENDA>("LJV_CANAL_VENDA"); 
            conventionBuilder.EntitySet<LJV_CANAL_VENDA_LOJA>("LJV_CANAL_VENDA_LOJA"); 
            conventionBuilder.EntitySet<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>("LJV_CANAL_VENDA_LOJA_AUTORIZACAO"); 
            conventionBuilder.EntitySet<LJV_CARGA_ZENRATIX_MERCADOLOGICO>("LJV_CARGA_ZENRATIX_MERCADOLOGICO"); 
            conventionBuilder.EntitySet<LJV_CARGA_ZENRATIX_SYNC_LOG>("LJV_CARGA_ZENRATIX_SYNC_LOG"); 
            conventionBuilder.EntitySet<LJV_CLIENTE_LGPD_FINALIDADE>("LJV_CLIENTE_LGPD_FINALIDADE"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_PERIODO>("LJV_COMISSAO_PERIODO"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_PERIODO_DETALHE>("LJV_COMISSAO_PERIODO_DETALHE"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_PERIODO_LOJA>("LJV_COMISSAO_PERIODO_LOJA"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_REGRA>("LJV_COMISSAO_REGRA"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_REGRA_BASE>("LJV_COMISSAO_REGRA_BASE"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_REGRA_META_SUPERAR>("LJV_COMISSAO_REGRA_META_SUPERAR"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_REGRA_OPERACAO>("LJV_COMISSAO_REGRA_OPERACAO"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_REGRA_PRODUTO>("LJV_COMISSAO_REGRA_PRODUTO"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_REGRA_PROMOCAO>("LJV_COMISSAO_REGRA_PROMOCAO"); 
            conventionBuilder.EntitySet<LJV_COMISSAO_REGRA_TIPO_PGTO>("LJV_COMISSAO_REGRA_TIPO_PGTO"); 
            conventionBuilder.EntitySet<LJV_CONDICAO_PAGAMENTO>("LJV_CONDICAO_PAGAMENTO"); 
            conventionBuilder.EntitySet<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>("LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA"); 
            conventionBuilder.EntitySet<LJV_CONDICAO_PAGAMENTO_PARCELA>("LJV_CONDICAO_PAGAMENTO_PARCELA"); 
            conventionBuilder.EntitySet<LJV_CTRL>("LJV_CTRL"); 
            conventionBuilder.EntitySet<LJV_CTRL_CONFERENCIA>("LJV_CTRL_CONFERENCIA"); 
            conventionBuilder.EntitySet<LJV_CTRL_LOG>("LJV_CTRL_LOG"); 
            conventionBuilder.EntitySet<LJV_ECF>("LJV_ECF"); 
            conventionBuilder.EntitySet<LJV_ECF_CONFIG>("LJV_ECF_CONFIG"); 
            conventionBuilder.EntitySet<LJV_ECF_OPERACAO>("LJV_ECF_OPERACAO"); 
            conventionBuilder.EntitySet<LJV_ECF_OPERACAO_DETALHE>("LJV_ECF_OPERACAO_DETALHE"); 
            conventionBuilder.EntitySet<LJV_ECF_REDUCAO>("LJV_ECF_REDUCAO"); 
            conventionBuilder.EntitySet<LJV_ECF_REDUCAO_GERENCIAL>("LJV_ECF_REDUCAO_GERENCIAL"); 
            conventionBuilder.EntitySet<LJV_ECF_REDUCAO_NAO_FISCAL>("LJV_ECF_REDUCAO_NAO_FISCAL"); 
            conventionBuilder.EntitySet<LJV_ECF_REDUCAO_PGTO>("LJV_ECF_REDUCAO_PGTO"); 
            conventionBuilder.EntitySet<LJV_ECF_REDUCAO_TOTALIZADOR>("LJV_ECF_REDUCAO_TOTALIZADOR"); 
            conventionBuilder.EntitySet<LJV_FIDELIDADE_OPERACAO_VENDA>("LJV_FIDELIDADE_OPERACAO_VENDA"); 
            conventionBuilder.EntitySet<LJV_FIDELIDADE_PROGRAMA>("LJV_FIDELIDADE_PROGRAMA"); 
            conventionBuilder.EntitySet<LJV_FIDELIDADE_PROGRAMA_MENSAGEM>("LJV_FIDELIDADE_PROGRAMA_MENSAGEM"); 
            conventionBuilder.EntitySet<LJV_GIFT_CARD>("LJV_GIFT_CARD"); 
            conventionBuilder.EntitySet<LJV_GIFT_CARD_DADO_ADICIONAL>("LJV_GIFT_CARD_DADO_ADICIONAL"); 
            conventionBuilder.EntitySet<LJV_GIFT_CARD_EAN>("LJV_GIFT_CARD_EAN"); 
            conventionBuilder.EntitySet<LJV_GIFT_CARD_PARCEIRO>("LJV_GIFT_CARD_PARCEIRO"); 
            conventionBuilder.EntitySet<LJV_GIFT_CARD_PARCEIRO_ACESSO>("LJV_GIFT_CARD_PARCEIRO_ACESSO"); 
            conventionBuilder.EntitySet<LJV_GIFT_CARD_TRANSACAO>("LJV_GIFT_CARD_TRANSACAO"); 
            conventionBuilder.EntitySet<LJV_ID_PAF_ECF>("LJV_ID_PAF_ECF"); 
            conventionBuilder.EntitySet<LJV_ID_PAF_ECF_AUTORIZADO>("LJV_ID_PAF_ECF_AUTORIZADO"); 
            conventionBuilder.EntitySet<LJV_INTEGRACAO_FISCAL>("LJV_INTEGRACAO_FISCAL"); 
            conventionBuilder.EntitySet<LJV_LANCAMENTO_TIPO>("LJV_LANCAMENTO_TIPO"); 
            conventionBuilder.EntitySet<LJV_LANCAMENTO_TIPO_LOJA>("LJV_LANCAMENTO_TIPO_LOJA"); 
            conventionBuilder.EntitySet<LJV_LGPD_AMBIENTE>("LJV_LGPD_AMBIENTE"); 
            conventionBuilder.EntitySet<LJV_LGPD_AMBIENTE_LOJA>("LJV_LGPD_AMBIENTE_LOJA"); 
            conventionBuilder.EntitySet<LJV_LGPD_FINALIDADE>("LJV_LGPD_FINALIDADE"); 
            conventionBuilder.EntitySet<LJV_LGPD_LOG>("LJV_LGPD_LOG"); 
            conventionBuilder.EntitySet<LJV_LOG_INTEGRACAO_FISCAL>("LJV_LOG_INTEGRACAO_FISCAL"); 
            conventionBuilder.EntitySet<LJV_LOG_OMS>("LJV_LOG_OMS"); 
            // A path that continues past the key through a navigation property, such as
            // SET(1)/Prop, is dispatched to the controller of the set named in the first segment,
            // not to the controller of the target type. Its navigation action therefore belongs to
            // the owning set's controller.
            conventionBuilder.EntitySet<LJV_LOJA>("LJV_LOJA"); 
            conventionBuilder.EntitySet<LJV_LOJA_AGRUPAMENTO>("LJV_LOJA_AGRUPAMENTO"); 
            conventionBuilder.EntitySet<LJV_LOJA_ATRIBUTO>("LJV_LOJA_ATRIBUTO"); 
            conventionBuilder.EntitySet<LJV_LOJA_HORARIO>("LJV_LOJA_HORARIO"); 
            conventionBuilder.EntitySet<LJV_LOJA_TRANSF_FILIAL>("LJV_LOJA_TRANSF_FILIAL"); 
            conventionBuilder.EntitySet<LJV_LOTE_BANCO_LOJA>("LJV_LOTE_BANCO_LOJA"); 
            conventionBuilder.EntitySet<LJV_LOTE_BANCO_LOJA_ARQUIVO>("LJV_LOTE_BANCO_LOJA_ARQUIVO"); 
            conventionBuilder.EntitySet<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP>("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP"); 
            conventionBuilder.EntitySet<LJV_LOTE_BANCO_LOJA_CONFIG>("LJV_LOTE_BANCO_LOJA_CONFIG"); 
            conventionBuilder.EntitySet<LJV_LOTE_BANCO_LOJA_UPLOAD>("LJV_LOTE_BANCO_LOJA_UPLOAD"); 
            conventionBuilder.EntitySet<LJV_META_CENARIO>("LJV_META_CENARIO"); 
            conventionBuilder.EntitySet<LJV_META_PERIODO>("LJV_META_PERIODO"); 
            conventionBuilder.EntitySet<LJV_META_VALOR>("LJV_META_VALOR"); 
            conventionBuilder.EntitySet<LJV_META_VENDEDOR>("LJV_META_VENDEDOR"); 
            conventionBuilder.EntitySet<LJV_MODULO>("LJV_MODULO"); 
            conventionBuilder.EntitySet<LJV_MOTIVO_CANCELAMENTO>("LJV_MOTIVO_CANCELAMENTO"); 
            conventionBuilder.EntitySet<LJV_MOTIVO_CANCELAMENTO_BANDEIRA>("LJV_MOTIVO_CANCELAMENTO_BANDEIRA"); 
            conventionBuilder.EntitySet<LJV_MOTIVO_DESCONTO>("LJV_MOTIVO_DESCONTO"); 
            conventionBuilder.EntitySet<LJV_MOTIVO_DESCONTO_BANDEIRA>("LJV_MOTIVO_DESCONTO_BANDEIRA"); 
            conventionBuilder.EntitySet<LJV_MOTIVO_DEVOLUCAO>("LJV_MOTIVO_DEVOLUCAO"); 
            conventionBuilder.EntitySet<LJV_MOTIVO_DEVOLUCAO_BANDEIRA>("LJV_MOTIVO_DEVOLUCAO_BANDEIRA"); 
            conventionBuilder.EntitySet<LJV_MOVIMENTO_TROCA_W>("LJV_MOVIMENTO_TROCA_W"); 
            conventionBuilder.EntitySet<LJV_OPERACAO_VENDA>("LJV_OPERACAO_VENDA"); 
            conventionBuilder.EntitySet<LJV_OPERACAO_VENDA_COND_PGTO>("LJV_OPERACAO_VENDA_COND_PGTO"); 
            conventionBuilder.EntitySet<LJV_OPERACAO_VENDA_LOJA>("LJV_OPERACAO_VENDA_LOJA"); 
            conventionBuilder.EntitySet<LJV_OPERACAO_VENDA_TIPO_CLIENTE>("LJV_OPERACAO_VENDA_TIPO_CLIENTE"); 
            // Structural property names in query options, such as $filter=Prop eq 1 or
            // $select=Prop, are taken from the CLR property names exactly. Renaming a property on
            // one of these classes changes both its $metadata entry and every client query that
            // mentions it.
            conventionBuilder.EntitySet<LJV_PEDIDO>("LJV_PEDIDO"); 
            conventionBuilder.EntitySet<LJV_PEDIDO_ENTREGA>("LJV_PEDIDO_ENTREGA"); 
            conventionBuilder.EntitySet<LJV_PEDIDO_ENTREGA_LISTA>("LJV_PEDIDO_ENTREGA_LISTA"); 
            conventionBuilder.EntitySet<LJV_PEDIDO_ITEM>("LJV_PEDIDO_ITEM"); 
            conventionBuilder.EntitySet<LJV_PEDIDO_LOG>("LJV_PEDIDO_LOG"); 
            conventionBuilder.EntitySet<LJV_PEDIDO_PGTO>("LJV_PEDIDO_PGTO"); 
            conventionBuilder.EntitySet<LJV_PEDIDO_PGTO_RATEIO>("LJV_PEDIDO_PGTO_RATEIO"); 
            conventionBuilder.EntitySet<LJV_PERFIL>("LJV_PERFIL"); 
            conventionBuilder.EntitySet<LJV_PERFIL_FILIAL>("LJV_PERFIL_FILIAL"); 
            conventionBuilder.EntitySet<LJV_PERFIL_REGRA_MODULO>("LJV_PERFIL_REGRA_MODULO"); 
            conventionBuilder.EntitySet<LJV_PERFIL_REGRA_TRANSACAO>("LJV_PERFIL_REGRA_TRANSACAO"); 
            conventionBuilder.EntitySet<LJV_PERFIL_USUARIO>("LJV_PERFIL_USUARIO"); 
            conventionBuilder.EntitySet<LJV_REGRA_FISCAL>("LJV_REGRA_FISCAL"); 
            conventionBuilder.EntitySet<LJV_REGRA_FISCAL_EMBUTIDO>("LJV_REGRA_FISCAL_EMBUTIDO"); 
            conventionBuilder.EntitySet<LJV_REGRA_FISCAL_IMPOSTO>("LJV_REGRA_FISCAL_IMPOSTO"); 
            conventionBuilder.EntitySet<LJV_REGRA_FISCAL_SKU>("LJV_REGRA_FISCAL_SKU"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT>("LJV_ZENRATIX_TENANT"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM>("LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_AUTENTICACAO>("LJV_ZENRATIX_TENANT_AUTENTICACAO"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_CONEXAO>("LJV_ZENRATIX_TENANT_CONEXAO"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_CONFIG>("LJV_ZENRATIX_TENANT_CONFIG"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_GPECON>("LJV_ZENRATIX_TENANT_GPECON"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_MAIN>("LJV_ZENRATIX_TENANT_MAIN"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_TYPE>("LJV_ZENRATIX_TENANT_TYPE"); 
            conventionBuilder.EntitySet<LJV_ZENRATIX_TENANT_USUARIO>("LJV_ZENRATIX_TENANT_USUARIO"); 
            conventionBuilder.EntitySet<LJV_TEF_LOG>("LJV_TEF_LOG"); 
            conventionBuilder.EntitySet<LJV_TEF_REDE>("LJV_TEF_REDE"); 
            conventionBuilder.EntitySet<LJV_TERMINAL>("LJV_TERMINAL"); 
            conventionBuilder.EntitySet<LJV_TIPO_PGTO>("LJV_TIPO_PGTO"); 
            conventionBuilder.EntitySet<LJV_TRANSACAO>("LJV_TRANSACAO"); 
            conventionBuilder.EntitySet<LJV_VENDEDOR>("LJV_VENDEDOR"); 
            conventionBuilder.EntitySet<LJV_VENDEDOR_HORARIO>("LJV_VENDEDOR_HORARIO"); 
            conventionBuilder.EntitySet<LJV_VENDEDOR_LOJA>("LJV_VENDEDOR_LOJA"); 
            conventionBuilder.EntitySet<LNF_CONDICAO_PAGAMENTO>("LNF_CONDICAO_PAGAMENTO"); 
            conventionBuilder.EntitySet<LNF_CONDICAO_PAGAMENTO_FILTRO>("LNF_CONDICAO_PAGAMENTO_FILTRO"); 
            conventionBuilder.EntitySet<LNF_CONDICAO_PAGAMENTO_PARCELA>("LNF_CONDICAO_PAGAMENTO_PARCELA"); 
            conventionBuilder.EntitySet<LNF_OPERACAO_FILTRO>("LNF_OPERACAO_FILTRO"); 
            conventionBuilder.EntitySet<LPD_FINALIDADE>("LPD_FINALIDADE"); 
            conventionBuilder.EntitySet<LPD_FINALIDADE_CONSENTIMENTO>("LPD_FINALIDADE_CONSENTIMENTO"); 
            // The entity type name in the model comes from the CLR class name and namespace, while
            // the set name comes only from this string. This line follows the same rules as the
            // others: it needs a key the conventions can find, and it becomes a URL segment of its
            // own.
            conventionBuilder.EntitySet<ModelClass1>("ModelClass1"); 
            conventionBuilder.EntitySet<MVD_DOC_TIPO_OPERACAO>("MVD_DOC_TIPO_OPERACAO"); 
            conventionBuilder.EntitySet<MVD_DOCUMENTO_CLASSE>("MVD_DOCUMENTO_CLASSE"); 
            conventionBuilder.EntitySet<MVD_DOCUMENTO_STATUS>("MVD_DOCUMENTO_STATUS"); 
            conventionBuilder.EntitySet<MVD_DOCUMENTO_STATUS_LOG>("MVD_DOCUMENTO_STATUS_LOG"); 
            conventionBuilder.EntitySet<MVD_DOCUMENTO_SUBCLASSE>("MVD_DOCUMENTO_SUBCLASSE"); 
            conventionBuilder.EntitySet<MVD_DOCUMENTO_TIPO>("MVD_DOCUMENTO_TIPO"); 
            conventionBuilder.EntitySet<MVD_INTEGRACAO_FISCAL>("MVD_INTEGRACAO_FISCAL"); 
            conventionBuilder.EntitySet<MVD_LOG_INTEGRACAO_FISCAL>("MVD_LOG_INTEGRACAO_FISCAL"); 
            conventionBuilder.EntitySet<MVD_LOG_MANUTENCAO>("MVD_LOG_MANUTENCAO"); 
            conventionBuilder.EntitySet<MVD_LOG_MANUTENCAO_ITEM>("MVD_LOG_MANUTENCAO_ITEM"); 
            conventionBuilder.EntitySet<MVD_OCORRENCIA>("MVD_OCORRENCIA"); 
            conventionBuilder.EntitySet<MVD_PONTEIRO_CONTROLE>("MVD_PONTEIRO_CONTROLE"); 
            // The type parameter is checked by the compiler, but the string is not. A typo in the
            // string compiles cleanly and silently publishes the set under the misspelled URL and
            // controller name. Compare the two names whenever a line is edited.
            conventionBuilder.EntitySet<PRD_ARTIGO>("PRD_ARTIGO"); 
            conventionBuilder.EntitySet<PRD_ARTIGO_APLICACAO>("PRD_ARTIGO_APLICACAO"); 
            conventionBuilder.EntitySet<PRD_ARTIGO_ATRIBUTO>("PRD_ARTIGO_ATRIBUTO"); 
            conventionBuilder.EntitySet<PRD_ARTIGO_BANDEIRA>("PRD_ARTIGO_BANDEIRA"); 
            conventionBuilder.EntitySet<PRD_ARTIGO_CANAL_VENDA>("PRD_ARTIGO_CANAL_VENDA"); 
            conventionBuilder.EntitySet<PRD_ARTIGO_COORDENADO>("PRD_ARTIGO_COORDENADO"); 
            conventionBuilder.EntitySet<PRD_ARTIGO_MERCADOLOGICO>("PRD_ARTIGO_MERCADOLOGICO"); 
            conventionBuilder.EntitySet<PRD_ARTIGO_VARIANTE_VALOR>("PRD_ARTIGO_VARIANTE_VALOR"); 
            conventionBuilder.EntitySet<PRD_CATALOGO>("PRD_CATALOGO"); 
            conventionBuilder.EntitySet<PRD_CATALOGO_CANAL_VENDA>("PRD_CATALOGO_CANAL_VENDA"); 
            conventionBuilder.EntitySet<PRD_CLASSE>("PRD_CLASSE"); 
            conventionBuilder.EntitySet<PRD_CLASSE_ATRIBUTO>("PRD_CLASSE_ATRIBUTO"); 
            conventionBuilder.EntitySet<PRD_CLASSE_ATRIBUTO_FILTRO>("PRD_CLASSE_ATRIBUTO_FILTRO"); 
            conventionBuilder.EntitySet<PRD_CLASSE_VARIANTE>("PRD_CLASSE_VARIANTE"); 
            conventionBuilder.EntitySet<PRD_CLASSE_VARIANTE_NIVEL>("PRD_CLASSE_VARIANTE_NIVEL"); 
            conventionBuilder.EntitySet<PRD_COLECAO>("PRD_COLECAO"); 
            conventionBuilder.EntitySet<PRD_COORDENADO_CARTELA>("PRD_COORDENADO_CARTELA"); 
            conventionBuilder.EntitySet<PRD_COR_BASICA>("PRD_COR_BASICA"); 
            conventionBuilder.EntitySet<PRD_GRADE>("PRD_GRADE"); 
            conventionBuilder.EntitySet<PRD_GRADE_POSICAO>("PRD_GRADE_POSICAO"); 
            conventionBuilder.EntitySet<PRD_GRUPO_CLASSE>("PRD_GRUPO_CLASSE"); 
            conventionBuilder.EntitySet<PRD_INSTRUCAO_LAVAGEM>("PRD_INSTRUCAO_LAVAGEM"); 
            conventionBuilder.EntitySet<PRD_MARCA_FABRICANTE>("PRD_MARCA_FABRICANTE"); 
            conventionBuilder.EntitySet<PRD_MEDIDA_PRODUTO>("PRD_MEDIDA_PRODUTO"); 
            conventionBuilder.EntitySet<PRD_MERCADOLOGICO>("PRD_MERCADOLOGICO"); 
            conventionBuilder.EntitySet<PRD_MERCADOLOGICO_BANDEIRA>("PRD_MERCADOLOGICO_BANDEIRA"); 
            conventionBuilder.EntitySet<PRD_MERCADOLOGICO_GRUPO>("PRD_MERCADOLOGICO_GRUPO"); 
            conventionBuilder.EntitySet<PRD_MERCADOLOGICO_NIVEL>("PRD_MERCADOLOGICO_NIVEL"); 
            conventionBuilder.EntitySet<PRD_PACK>("PRD_PACK"); 
            conventionBuilder.EntitySet<PRD_PACK_ITEM>("PRD_PACK_ITEM"); 
            conventionBuilder.EntitySet<PRD_REMARCACAO>("PRD_REMARCACAO"); 
            conventionBuilder.EntitySet<PRD_REMARCACAO_FILIAL>("PRD_REMARCACAO_FILIAL"); 
            conventionBuilder.EntitySet<PRD_REMARCACAO_KIT_LOG>("PRD_REMARCACAO_KIT_LOG"); 
            conventionBuilder.EntitySet<PRD_REMARCACAO_STG>("PRD_REMARCACAO_STG"); 
            // Property types are mapped to model types by the builder. Integers map to the
            // matching Edm integer types, decimal to Edm.Decimal, DateTime to Edm.DateTime, byte[]
            // to Edm.Binary and string to Edm.String. Value-type properties are non-nullable in
            // the model unless they are declared as Nullable<T>, and payloads and filters follow
            // those model types.
            conventionBuilder.EntitySet<PRD_SKU_CEST>("PRD_SKU_CEST"); 
            conventionBuilder.EntitySet<PRD_SKU_CODIGO_BARRA>("PRD_SKU_CODIGO_BARRA"); 
            conventionBuilder.EntitySet<PRD_SKU_CONVERSAO>("PRD_SKU_CONVERSAO"); 
            conventionBuilder.EntitySet<PRD_SKU_COORDENADO>("PRD_SKU_COORDENADO"); 
            conventionBuilder.EntitySet<PRD_SKU_EMBALAGEM>("PRD_SKU_EMBALAGEM"); 
            conventionBuilder.EntitySet<PRD_SKU_FILIAL>("PRD_SKU_FILIAL"); 
            conventionBuilder.EntitySet<PRD_SKU_FORNECEDOR>("PRD_SKU_FORNECEDOR"); 
            conventionBuilder.EntitySet<PRD_SKU_LIMITE_DESCONTO>("PRD_SKU_LIMITE_DESCONTO"); 
            conventionBuilder.EntitySet<PRD_SKU_LOJA>("PRD_SKU_LOJA"); 
            conventionBuilder.EntitySet<PRD_SKU_NVE>("PRD_SKU_NVE"); 
            conventionBuilder.EntitySet<PRD_SKU_PRECO>("PRD_SKU_PRECO"); 
            conventionBuilder.EntitySet<PRD_SKU_PRECO_HISTORICO>("PRD_SKU_PRECO_HISTORICO"); 
            conventionBuilder.EntitySet<PRD_SKU_PRECO_STK>("PRD_SKU_PRECO_STK"); 
            conventionBuilder.EntitySet<PRD_SKU_PRODUTO>("PRD_SKU_PRODUTO"); 
            conventionBuilder.EntitySet<PRD_SKU_REMARCACAO>("PRD_SKU_REMARCACAO"); 
            conventionBuilder.EntitySet<PRD_SKU_REMARCACAO_STG>("PRD_SKU_REMARCACAO_STG"); 
            conventionBuilder.EntitySet<PRD_SKU_VENDA_SUGESTAO>("PRD_SKU_VENDA_SUGESTAO"); 
            conventionBuilder.EntitySet<PRD_STATUS>("PRD_STATUS"); 
            conventionBuilder.EntitySet<PRD_TABELA_MEDIDA>("PRD_TABELA_MEDIDA"); 
            conventionBuilder.EntitySet<PRD_TABELA_MEDIDA_PRODUTO>("PRD_TABELA_MEDIDA_PRODUTO"); 
            conventionBuilder.EntitySet<PRD_TABELA_PRECO>("PRD_TABELA_PRECO"); 
            conventionBuilder.EntitySet<PRD_TABELA_PRECO_GRUPO>("PRD_TABELA_PRECO_GRUPO"); 
            conventionBuilder.EntitySet<PRD_TABELA_PRECO_LOJA>("PRD_TABELA_PRECO_LOJA"); 
            conventionBuilder.EntitySet<PRD_TIPO_PRECO_OPERACAO_FINALIDADE>("PRD_TIPO_PRECO_OPERACAO_FINALIDADE"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO>("PRM_PROMOCAO"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_ARTIGO_BRINDE>("PRM_PROMOCAO_ARTIGO_BRINDE"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_BRINDE_TERCEIRO>("PRM_PROMOCAO_BRINDE_TERCEIRO"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_CUPOM>("PRM_PROMOCAO_CUPOM"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_CUPOM_CODIGO>("PRM_PROMOCAO_CUPOM_CODIGO"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_CUPOM_OFERTA>("PRM_PROMOCAO_CUPOM_OFERTA"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_ESCALA_VALORES>("PRM_PROMOCAO_ESCALA_VALORES"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_FILTRO_CEP>("PRM_PROMOCAO_FILTRO_CEP"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_FILTRO_LOJA>("PRM_PROMOCAO_FILTRO_LOJA"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_FILTRO_PRODUTO>("PRM_PROMOCAO_FILTRO_PRODUTO"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_FILTRO_TIPO_PGTO>("PRM_PROMOCAO_FILTRO_TIPO_PGTO"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_GRUPO>("PRM_PROMOCAO_GRUPO"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_HIERARQUIA>("PRM_PROMOCAO_HIERARQUIA"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_HORARIO>("PRM_PROMOCAO_HORARIO"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_TAG>("PRM_PROMOCAO_TAG"); 
            conventionBuilder.EntitySet<PRM_PROMOCAO_TIPO_OFERTA>("PRM_PROMOCAO_TIPO_OFERTA"); 
            conventionBuilder.EntitySet<PRM_TIPO_OFERTA>("PRM_TIPO_OFERTA"); 
            // This name and the next few use mixed case instead of upper case with underscores.
            // Because segments match exactly, clients must send them in this mixed case.
            conventionBuilder.EntitySet<PromocaoAtendimento>("PromocaoAtendimento"); 
            conventionBuilder.EntitySet<RomaneioStkSaldoView>("RomaneioStkSaldoView"); 
            // $expand on a set follows only the navigation properties the builder found. A related
            // class reached through a plain identifier property, rather than a property of the
            // class type, cannot be expanded, and clients must query its own set by key.
            conventionBuilder.EntitySet<STK_API_ESTOQUE_LOG>("STK_API_ESTOQUE_LOG"); 
            conventionBuilder.EntitySet<STK_COLETA>("STK_COLETA"); 
            conventionBuilder.EntitySet<STK_COLETA_ITEM>("STK_COLETA_ITEM"); 
            conventionBuilder.EntitySet<STK_COLETA_ITEM_DETALHE>("STK_COLETA_ITEM_DETALHE"); 
            conventionBuilder.EntitySet<STK_CUSTO>("STK_CUSTO"); 
            conventionBuilder.EntitySet<STK_DEPOSITO>("STK_DEPOSITO"); 
            conventionBuilder.EntitySet<STK_INVENTARIO_DOME>("STK_INVENTARIO_DOME"); 
            conventionBuilder.EntitySet<STK_INVENTARIO_DOME_ITEM>("STK_INVENTARIO_DOME_ITEM"); 
            conventionBuilder.EntitySet<STK_INVENTARIO_SETOR>("STK_INVENTARIO_SETOR"); 
            conventionBuilder.EntitySet<STK_LOCALIZACAO>("STK_LOCALIZACAO"); 
            conventionBuilder.EntitySet<STK_LOJA_SORTIMENTO>("STK_LOJA_SORTIMENTO"); 
            conventionBuilder.EntitySet<STK_LOJA_SORTIMENTO_FILTRO_LOJA>("STK_LOJA_SORTIMENTO_FILTRO_LOJA"); 
            conventionBuilder.EntitySet<STK_LOJA_SORTIMENTO_FILTRO_SKU>("STK_LOJA_SORTIMENTO_FILTRO_SKU"); 
            conventionBuilder.EntitySet<STK_LOJA_SORTIMENTO_SKU>("STK_LOJA_SORTIMENTO_SKU"); 
            conventionBuilder.EntitySet<STK_LOTE>("STK_LOTE"); 
            conventionBuilder.EntitySet<STK_MOV_SKU_INTEGRACAO>("STK_MOV_SKU_INTEGRACAO"); 
            conventionBuilder.EntitySet<STK_MOV_SKU_INTEGRACAO_LOG>("STK_MOV_SKU_INTEGRACAO_LOG"); 
            conventionBuilder.EntitySet<STK_NUMERO_SERIE>("STK_NUMERO_SERIE"); 
            conventionBuilder.EntitySet<STK_PAF_ECF_ESTOQUE_CONTROLE>("STK_PAF_ECF_ESTOQUE_CONTROLE"); 
            conventionBuilder.EntitySet<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS>("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS"); 
            conventionBuilder.EntitySet<STK_REQUISICAO_CONSIGNACAO_PDV>("STK_REQUISICAO_CONSIGNACAO_PDV"); 
            conventionBuilder.EntitySet<STK_ROMANEIO>("STK_ROMANEIO"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_AJUSTE>("STK_ROMANEIO_AJUSTE"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_AJUSTE_DETALHE>("STK_ROMANEIO_AJUSTE_DETALHE"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_AJUSTE_INTEGRACAO>("STK_ROMANEIO_AJUSTE_INTEGRACAO"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG>("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_AJUSTE_ITEM>("STK_ROMANEIO_AJUSTE_ITEM"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_CONFERENCIA>("STK_ROMANEIO_CONFERENCIA"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_DETALHE>("STK_ROMANEIO_DETALHE"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_ITEM>("STK_ROMANEIO_ITEM"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_ITEM_RELACAO>("STK_ROMANEIO_ITEM_RELACAO"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_LOG>("STK_ROMANEIO_LOG"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_NF>("STK_ROMANEIO_NF"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_NF_PAGAMENTO>("STK_ROMANEIO_NF_PAGAMENTO"); 
            conventionBuilder.EntitySet<STK_ROMANEIO_NF_RELACIONADA>("STK_ROMANEIO_NF_RELACIONADA"); 
            conventionBuilder.EntitySet<STK_SALDO_DETALHE>("STK_SALDO_DETALHE"); 
            conventionBuilder.EntitySet<STK_SALDO_LOTE_EXTERNO>("STK_SALDO_LOTE_EXTERNO"); 
            conventionBuilder.EntitySet<STK_SALDO_LOTE_ITEM_EXTERNO>("STK_SALDO_LOTE_ITEM_EXTERNO"); 
            conventionBuilder.EntitySet<STK_SALDO_SKU>("STK_SALDO_SKU"); 
            conventionBuilder.EntitySet<STK_SKU_SOB_MEDIDA>("STK_SKU_SOB_MEDIDA"); 
            // Each set in this model is reached through the single route and path handler mapped
            // in Start. The convention inserted at index 0 there sees requests for these names
            // before the stock entity-set convention does, exactly as it does for the sets above.
            conventionBuilder.EntitySet<TBC_BANDEIRA_REDE>("TBC_BANDEIRA_REDE"); 
            conventionBuilder.EntitySet<TBC_CLIENTE_ATACADO>("TBC_CLIENTE_ATACADO"); 
            conventionBuilder.EntitySet<TBC_DATA_VIEW>("TBC_DATA_VIEW"); 
            conventionBuilder.EntitySet<TBC_FILIAL>("TBC_FILIAL"); 
            conventionBuilder.EntitySet<TBC_FORNECEDOR>("TBC_FORNECEDOR"); 
            conventionBuilder.EntitySet<TBC_GRUPO_ECONOMICO>("TBC_GRUPO_ECONOMICO"); 
            conventionBuilder.EntitySet<TBC_GRUPO_ECONOMICO_TABELA>("TBC_GRUPO_ECONOMICO_TABELA"); 
            conventionBuilder.EntitySet<TBC_INTERMEDIADOR_TRANSACAO>("TBC_INTERMEDIADOR_TRANSACAO"); 
            conventionBuilder.EntitySet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>("TBC_INTERMEDIADOR_TRANSACAO_FILIAL"); 
            conventionBuilder.EntitySet<TBC_PFJ>("TBC_PFJ"); 
            conventionBuilder.EntitySet<TBC_PFJ_ATRIBUTO_ESPECIALISTA>("TBC_PFJ_ATRIBUTO_ESPECIALISTA"); 
            conventionBuilder.EntitySet<TBC_PFJ_END_ELETRONICO>("TBC_PFJ_END_ELETRONICO"); 
            conventionBuilder.EntitySet<TBC_PFJ_ENDERECO>("TBC_PFJ_ENDERECO"); 
            conventionBuilder.EntitySet<TBC_PFJ_TELEFONE>("TBC_PFJ_TELEFONE"); 
            conventionBuilder.EntitySet<TBC_REGIAO_COMERCIAL>("TBC_REGIAO_COMERCIAL"); 
            conventionBuilder.EntitySet<TBC_SEQUENCIAL_CODIGO_BARRA>("TBC_SEQUENCIAL_CODIGO_BARRA"); 
            conventionBuilder.EntitySet<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>("TBC_TIPO_SEQUENCIAL_CODIGO_BARRA"); 
            conventionBuilder.EntitySet<TBC_TRANSPORTADORA>("TBC_TRANSPORTADORA"); 
            conventionBuilder.EntitySet<TBC_UNIDADE_MEDIDA>("TBC_UNIDADE_MEDIDA"); 
            conventionBuilder.EntitySet<TBC_UNIDADE_MEDIDA_CONVERSAO>("TBC_UNIDADE_MEDIDA_CONVERSAO"); 
            // When a registered class derives from another class that is also registered, the
            // builder models the base-derived relation. A set of the base type can then hold
            // derived instances, and responses carry the actual type name. A derived class with
            // its own line here gets its own set as well.
            conventionBuilder.EntitySet<TCS_ATRIBUTO>("TCS_ATRIBUTO"); 
            conventionBuilder.EntitySet<TCS_ATRIBUTO_DEFINICAO>("TCS_ATRIBUTO_DEFINICAO"); 
            conventionBuilder.EntitySet<TCS_ATRIBUTO_DEFINICAO_FILTRO>("TCS_ATRIBUTO_DEFINICAO_FILTRO"); 
            conventionBuilder.EntitySet<TCS_ATRIBUTO_FILTRO>("TCS_ATRIBUTO_FILTRO"); 
            conventionBuilder.EntitySet<TCS_ATRIBUTO_TIPO>("TCS_ATRIBUTO_TIPO"); 
            conventionBuilder.EntitySet<TCS_ATRIBUTO_VALOR>("TCS_ATRIBUTO_VALOR"); 
            conventionBuilder.EntitySet<TCS_MOEDA_INDICADOR>("TCS_MOEDA_INDICADOR"); 
            conventionBuilder.EntitySet<TCS_MOEDA_INDICADOR_COTACAO>("TCS_MOEDA_INDICADOR_COTACAO"); 
            conventionBuilder.EntitySet<TCS_PERFIL>("TCS_PERFIL"); 
            conventionBuilder.EntitySet<TCS_RELATORIO>("TCS_RELATORIO"); 
            conventionBuilder.EntitySet<TCS_RELATORIO_COLUNA>("TCS_RELATORIO_COLUNA"); 
            conventionBuilder.EntitySet<TCS_RELATORIO_PERFIL>("TCS_RELATORIO_PERFIL"); 
            conventionBuilder.EntitySet<TCS_USUARIO>("TCS_USUARIO"); 
            conventionBuilder.EntitySet<TCS_USUARIO_PERFIL>("TCS_USUARIO_PERFIL"); 
            // Entries here follow the same rules as the rest: a key the conventions can find, a
            // set name identical to the class name, and a controller named after that string to
            // serve requests.
            conventionBuilder.EntitySet<V_ATENDIMENTO_ITEM_PEDIDO>("V_ATENDIMENTO_ITEM_PEDIDO"); 
            conventionBuilder.EntitySet<V_ATENDIMENTO_PROMOCAO>("V_ATENDIMENTO_PROMOCAO"); 
            conventionBuilder.EntitySet<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO>("V_ATENDIMENTO_PROMOCAO_CONSOLIDADO"); 
            conventionBuilder.EntitySet<V_CARGA_RESGATE_CARTAO_PRESENTE>("V_CARGA_RESGATE_CARTAO_PRESENTE"); 
            conventionBuilder.EntitySet<V_RELATORIO_DESCONTO>("V_RELATORIO_DESCONTO"); 
            conventionBuilder.EntitySet<V_RESUMO_VENDAS>("V_RESUMO_VENDAS"); 
            conventionBuilder.EntitySet<V_VENDEDOR_ATENDIMENTO_ITEM>("V_VENDEDOR_ATENDIMENTO_ITEM"); 
            conventionBuilder.EntitySet<VW_DESCONTO_ATENDIMENTO_ITEM>("VW_DESCONTO_ATENDIMENTO_ITEM"); 
            conventionBuilder.EntitySet<VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR>("VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR"); 
            conventionBuilder.EntitySet<VwConsultaMobileView>("VwConsultaMobileView"); 
            // From here to the end, every line keeps the same pattern of class name equal to set
            // string. Any new entry added in this stretch must follow the same key and naming
            // rules so that GetEdmModel still succeeds and the set is addressable.
            conventionBuilder.EntitySet<W_GEO_ENDERECO>("W_GEO_ENDERECO"); 
            conventionBuilder.EntitySet<W_LJV_META_ATENDIMENTO>("W_LJV_META_ATENDIMENTO"); 
            conventionBuilder.EntitySet<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE>("W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE"); 
            conventionBuilder.EntitySet<W_LJV_META_ATENDIMENTO_ITEM>("W_LJV_META_ATENDIMENTO_ITEM"); 
            conventionBuilder.EntitySet<W_LJV_META_COMPARA_LOJA>("W_LJV_META_COMPARA_LOJA"); 
            conventionBuilder.EntitySet<W_LJV_META_COMPARA_LOJA_VENDEDOR>("W_LJV_META_COMPARA_LOJA_VENDEDOR"); 
            conventionBuilder.EntitySet<W_LJV_META_LOJA>("W_LJV_META_LOJA"); 
            conventionBuilder.EntitySet<W_LJV_META_LOJA_VENDEDOR>("W_LJV_META_LOJA_VENDEDOR"); 
            conventionBuilder.EntitySet<W_LJV_META_REALIZADO>("W_LJV_META_REALIZADO"); 
            conventionBuilder.EntitySet<W_LJV_META_REALIZADO_LOJA>("W_LJV_META_REALIZADO_LOJA"); 
            conventionBuilder.EntitySet<W_LJV_META_REALIZADO_LOJA_BACKUP>("W_LJV_META_REALIZADO_LOJA_BACKUP"); 
            conventionBuilder.EntitySet<W_LJV_META_REALIZADO_LOJA_BASE>("W_LJV_META_REALIZADO_LOJA_BASE"); 
            conventionBuilder.EntitySet<W_LJV_META_REALIZADO_LOJA_VENDEDOR>("W_LJV_META_REALIZADO_LOJA_VENDEDOR"); 
            conventionBuilder.EntitySet<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP>("W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP"); 
            conventionBuilder.EntitySet<W_LJV_REGRA_FISCAL_LOJA>("W_LJV_REGRA_FISCAL_LOJA"); 
            conventionBuilder.EntitySet<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO>("W_LJV_REGRA_FISCAL_LOJA_IMPOSTO"); 
            conventionBuilder.EntitySet<W_PRD_ARTIGO_GRADE>("W_PRD_ARTIGO_GRADE"); 
            conventionBuilder.EntitySet<W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO>("W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO"); 
            conventionBuilder.EntitySet<W_PRD_GRUPO_MERCADOLOGICO>("W_PRD_GRUPO_MERCADOLOGICO"); 
            conventionBuilder.EntitySet<W_PRD_SKU_MERCADOLOGICO>("W_PRD_SKU_MERCADOLOGICO"); 
            conventionBuilder.EntitySet<W_PRD_SKU_PRODUTO_REGRA_FISCAL>("W_PRD_SKU_PRODUTO_REGRA_FISCAL"); 
            conventionBuilder.EntitySet<W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO>("W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO"); 
            conventionBuilder.EntitySet<W_STK_SALDO_DATA_ANALITICO>("W_STK_SALDO_DATA_ANALITICO"); 
            // After this last registration, GetEdmModel below resolves every pending convention,
            // validates that each entity type has a key, and returns an IEdmModel. The builder is
            // discarded when the method returns, so the returned model is the only thing the route
            // keeps.
            conventionBuilder.EntitySet<W_STK_SALDO_SKU_GRADE>("W_STK_SALDO_SKU_GRADE"); 
            // Código gerado automaticamente. Não alterar em manualmente.
            return conventionBuilder.GetEdmModel();
        }
    }
}
