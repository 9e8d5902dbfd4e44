/*
 * Defines a serializable data-contract entity for one LNF_NOTA_FISCAL_ITEM_RATEIO row. It holds a
 * date, a value and a percentage, the ids of its CTB_CENTRO_RESULTADO, FIN_CONTA and TBC_FILIAL
 * references with their codes and descriptions, and a nullable link to a parent
 * LnfNotaFiscalItemSaida. Each scalar property setter ignores a value equal to the current one;
 * otherwise it validates the value and stores it between a changing and a changed notification.
 * LoadParent fills the parent navigation property by sending a serialized equality filter on
 * IdNotaFiscalItemSaida to the domain service and keeping the first match. CreateMetaDataMaps adds
 * column mappings for eight of the properties to the metadata list from the base class, keyed by
 * the same EdmKey strings those properties carry in their attributes.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
    #region Using Directives





    using System;

    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    #endregion Using Directives

    // The view publication attribute names ID_NOTA_FISCAL_ITEM_RATEIO as primary key and sets
    // IsUpdatable to false. The functional-point string names IdNotaFiscalItemRateio as
    // TemporaryKeyName, which TemporaryIdNotaFiscalItemRateio below falls back to. It also names
    // LNF_NOTA_FISCAL_ITEM_SAIDA as parent entity, matching the association on
    // LnfNotaFiscalItemSaida. Its Entities list pairs each table with the property that joins it:
    // IdNotaFiscalItemRateio, IdCentroResultado, IdContaFinanceira and IdFilialPfj.
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemRateio")]
    public class LnfNotaFiscalItemRateio : Entity
    {
        // Replaces LnfNotaFiscalItemSaida with the row whose IdNotaFiscalItemSaida equals this
        // entity's, fetched through the given domain service without associations. When the query
        // returns no row, FirstOrDefault yields null and the navigation property is cleared. Set
        // IdNotaFiscalItemSaida before calling, since its current value goes into the filter. The
        // context must not be null, because a method is called on it.
        public void LoadParent(RateioNotaFiscalSaidaDomainService context)
        {
            #region Referência Pai LnfNotaFiscalItemSaida
            // The filter is a list of EntitySearch nodes; here it holds a single node, so the
            // search has exactly one condition.
            List<EntitySearch> esFilterTreeLnfNotaFiscalItemSaida = new List<EntitySearch>();

            // The node targets LnfNotaFiscalItemSaida and receives three expressions in property,
            // operator, value order, together forming IdNotaFiscalItemSaida == this entity's
            // IdNotaFiscalItemSaida.
            EntitySearch esInternalLnfNotaFiscalItemSaida = new EntitySearch("LnfNotaFiscalItemSaida");
            esInternalLnfNotaFiscalItemSaida.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemSaida"));
            esInternalLnfNotaFiscalItemSaida.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "=="));
            // The compared value is the nullable IdNotaFiscalItemSaida read at call time, so it is
            // null whenever this entity has no parent id set.
            esInternalLnfNotaFiscalItemSaida.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueComparison, IdNotaFiscalItemSaida));
            esFilterTreeLnfNotaFiscalItemSaida.Add(esInternalLnfNotaFiscalItemSaida);
            // The domain service query takes its filter as a string, so the list is serialized
            // with SerializationManager before the call.
            string LnfNotaFiscalItemSaidaFilterString = SerializationManager<List<EntitySearch>>.ObjectToString(esFilterTreeLnfNotaFiscalItemSaida);
            // The second argument is passed as an empty string. Select(r => r) is an identity
            // projection, and FirstOrDefault keeps only the first row if several share the id. The
            // property setter then raises a change notification only when the result differs from
            // the current parent.
            this.LnfNotaFiscalItemSaida = context
                .GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(LnfNotaFiscalItemSaidaFilterString, "")
                .Select(r => r)
                .FirstOrDefault();
            #endregion Referência Pai LnfNotaFiscalItemSaida
        }

        /// <summary>
        /// Cria uma lista de objetos necessários para o Flat File que serão criados diretamente pela camada de negócio. 
        /// Os registros são recuperados desta lista de objetos e inseridos no Flat File.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Each call builds a new list holding only this entity, so the flat-file layer gets
            // exactly one record from it. The caller may add to the returned list without
            // affecting later calls; an overriding type can return further objects.
            List<object> l = new List<object>() { this };
            return l;
        }

        
        // Has no body in this type, so calling it changes nothing here; being virtual, a derived
        // type can supply its own reset steps.
        public virtual void ResetDetails()
        {

        }

        #region "Properties"

        // Backing field for CodCentroResultado, a code of at most 25 characters, required in the
        // data contract. It shares the LookUpCtbCentroResultado lookup with DescCentroResultado
        // and IdCentroResultado. Of those three, only IdCentroResultado is mapped to a column in
        // CreateMetaDataMaps.
        private string _CodCentroResultado;

        [Editable(true)]
        [BeltaroStringLength((25))]
        [DataMember(Name = "CodCentroResultado",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Código do Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Código\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Código do Centro de Resultado", Description = "", GroupName = "", Order = 1, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.String#CodCentroResultado#false##250##Código#0#true##::LookUpCtbCentroResultado##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable###true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
        public string CodCentroResultado
        {
            get
            {
                return _CodCentroResultado;
            }

            set
            {
                // Equal values short-circuit: assigning the current value runs no validation and
                // raises no notification. String != compares contents, so an equal string from
                // another instance also counts as unchanged, and null equals null.
                if (_CodCentroResultado != value)
                {
                    // Validation runs on the incoming value before anything changes. The changing
                    // notification goes out while the old value is still stored, and the changed
                    // notification after the assignment. Every scalar setter below repeats this
                    // sequence with its own property name.
                    ValidateProperty("CodCentroResultado", value);
                    RaiseDataMemberChanging("CodCentroResultado");
                    _CodCentroResultado = value;
                    RaiseDataMemberChanged("CodCentroResultado");
                }
            }

        }

        // Backing field for CodigoFilial, up to 18 characters. Unlike the other code fields, its
        // data member is not marked IsRequired and its functional-point metadata sets IsNull true,
        // so null is an expected value. It shares the LookUpTbcFilial lookup with NomeFilial and
        // IdFilialPfj.
        private string _CodigoFilial;

        [Editable(true)]
        [BeltaroStringLength((18))]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Código da Filial", Description = "", GroupName = "", Order = 1, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.String#CodigoFilial#false##180##Código#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#IdMatrizContabil[IdMatrizContabil]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }

            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }

        }

        // Backing field for ContaFinanceira, a required code of up to 25 characters, grouped with
        // DescContaFinanceira and IdContaFinanceira under the LookUpFinConta lookup. Like the
        // other code and description strings it gets no column map in CreateMetaDataMaps; only
        // IdContaFinanceira does.
        private string _ContaFinanceira;

        [Editable(true)]
        [BeltaroStringLength((25))]
        [DataMember(Name = "ContaFinanceira",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinConta];LookUpTitle[Seleção de (Código da Conta Financeira)];LookUpQuery[executeLookUpFinConta];LookUpFinalize[finalizeLookUpFinConta];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Código\", \"DescContaFinanceira\" : \"Conta Financeira\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Código da Conta Financeira", Description = "", GroupName = "", Order = 1, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.String#ContaFinanceira#false##250##Código#0#true##::LookUpFinConta##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
        public string ContaFinanceira
        {
            get
            {
                return _ContaFinanceira;
            }

            set
            {
                if (_ContaFinanceira != value)
                {
                    ValidateProperty("ContaFinanceira", value);
                    RaiseDataMemberChanging("ContaFinanceira");
                    _ContaFinanceira = value;
                    RaiseDataMemberChanged("ContaFinanceira");
                }
            }

        }

        // Backing field for DataCompetencia. As a non-nullable DateTime it reads as
        // DateTime.MinValue until assigned, and that default is still emitted for the required
        // data member. It is shown with the short-date format string d and mapped to
        // DATA_COMPETENCIA in CreateMetaDataMaps.
        private System.DateTime _DataCompetencia;

        [Editable(true)]
        [DataMember(Name = "DataCompetencia",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Data de Competência", Description = "", GroupName = "", Order = 1, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.DateTime#DataCompetencia#false##10:0##Data de Competência#9#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA")]
        public System.DateTime DataCompetencia
        {
            get
            {
                return _DataCompetencia;
            }

            set
            {
                // DateTime != compares ticks only. Two values with equal ticks but different Kind
                // count as equal, so the setter keeps the stored one and raises nothing.
                if (_DataCompetencia != value)
                {
                    ValidateProperty("DataCompetencia", value);
                    RaiseDataMemberChanging("DataCompetencia");
                    _DataCompetencia = value;
                    RaiseDataMemberChanged("DataCompetencia");
                }
            }

        }

        // Backing field for DescCentroResultado, up to 90 characters and required in the data
        // contract. It belongs to the same lookup as CodCentroResultado and IdCentroResultado and
        // has no column map in CreateMetaDataMaps.
        private string _DescCentroResultado;

        [Editable(true)]
        [BeltaroStringLength((90))]
        [DataMember(Name = "DescCentroResultado",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Código\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Centro de Resultado", Description = "", GroupName = "", Order = 2, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.String#DescCentroResultado#false##900##Centro de Resultado#1#true##::LookUpCtbCentroResultado##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable###true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
        public string DescCentroResultado
        {
            get
            {
                return _DescCentroResultado;
            }

            set
            {
                if (_DescCentroResultado != value)
                {
                    ValidateProperty("DescCentroResultado", value);
                    RaiseDataMemberChanging("DescCentroResultado");
                    _DescCentroResultado = value;
                    RaiseDataMemberChanged("DescCentroResultado");
                }
            }

        }

        // Backing field for DescContaFinanceira, up to 90 characters and required in the data
        // contract. It is grouped under LookUpFinConta with ContaFinanceira and IdContaFinanceira
        // and, like DescCentroResultado, is not mapped to a column.
        private string _DescContaFinanceira;

        [Editable(true)]
        [BeltaroStringLength((90))]
        [DataMember(Name = "DescContaFinanceira",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinConta];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinConta];LookUpFinalize[finalizeLookUpFinConta];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Código\", \"DescContaFinanceira\" : \"Conta Financeira\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Conta Financeira", Description = "", GroupName = "", Order = 3, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.String#DescContaFinanceira#false##900##Conta Financeira#1#true##::LookUpFinConta##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
        public string DescContaFinanceira
        {
            get
            {
                return _DescContaFinanceira;
            }

            set
            {
                if (_DescContaFinanceira != value)
                {
                    ValidateProperty("DescContaFinanceira", value);
                    RaiseDataMemberChanging("DescContaFinanceira");
                    _DescContaFinanceira = value;
                    RaiseDataMemberChanged("DescContaFinanceira");
                }
            }

        }

        // Backing int for IdCentroResultado, 0 until set. CreateMetaDataMaps maps it as a foreign
        // key to ID_CENTRO_RESULTADO against CTB_CENTRO_RESULTADO. Unlike IdContaFinanceira and
        // IdFilialPfj, its Display attribute keeps AutoGenerateField true, so it stays marked for
        // automatic UI field generation.
        private int _IdCentroResultado;

        [Editable(true)]
        [DataMember(Name = "IdCentroResultado",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Código\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Id Centro Resultado", Description = "", GroupName = "", Order = 5, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "Int32#IdCentroResultado#true##12:0##Id Centro Resultado#2#true##::LookUpCtbCentroResultado##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable###true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
        public int IdCentroResultado
        {
            get
            {
                return _IdCentroResultado;
            }

            set
            {
                if (_IdCentroResultado != value)
                {
                    ValidateProperty("IdCentroResultado", value);
                    RaiseDataMemberChanging("IdCentroResultado");
                    _IdCentroResultado = value;
                    RaiseDataMemberChanged("IdCentroResultado");
                }
            }

        }

        // Backing int for IdContaFinanceira, the FIN_CONTA foreign key mapped to
        // ID_CONTA_FINANCEIRA. AutoGenerateField is false, so it is not marked for generated UI
        // fields even though ContaFinanceira and DescContaFinanceira are.
        private int _IdContaFinanceira;

        [Editable(true)]
        [DataMember(Name = "IdContaFinanceira",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinConta];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinConta];LookUpFinalize[finalizeLookUpFinConta];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Código\", \"DescContaFinanceira\" : \"Conta Financeira\", \"IdContaFinanceira\" : \"Id Conta Financeira\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
        [Display(AutoGenerateField = false, Name = "Id Conta Financeira", Description = "", GroupName = "", Order = 4, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "Int32#IdContaFinanceira#true##12:0##Id Conta Financeira#2#false##::LookUpFinConta##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA")]
        public int IdContaFinanceira
        {
            get
            {
                return _IdContaFinanceira;
            }

            set
            {
                if (_IdContaFinanceira != value)
                {
                    ValidateProperty("IdContaFinanceira", value);
                    RaiseDataMemberChanging("IdContaFinanceira");
                    _IdContaFinanceira = value;
                    RaiseDataMemberChanged("IdContaFinanceira");
                }
            }

        }

        // Backing int for IdFilialPfj, the TBC_FILIAL foreign key mapped to ID_FILIAL_PFJ. It is a
        // required non-nullable int, while the matching CodigoFilial and NomeFilial allow null. A
        // row whose CodigoFilial is null therefore still carries an IdFilialPfj, 0 by default.
        private int _IdFilialPfj;

        [Editable(true)]
        [DataMember(Name = "IdFilialPfj",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [Display(AutoGenerateField = false, Name = "Id Filial Pfj", Description = "", GroupName = "", Order = 2, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id Filial Pfj#3#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#IdMatrizContabil[IdMatrizContabil]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }

            set
            {
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }

        }

        // Backing field for the entity key. [Key] marks it for the domain service, and
        // CreateMetaDataMaps maps it with IsKey true to ID_NOTA_FISCAL_ITEM_RATEIO.
        // TemporaryIdNotaFiscalItemRateio copies this value when its own field is empty, so set
        // the key before the temporary key is first read if the two should match.
        private long _IdNotaFiscalItemRateio;

        [Editable(true)]
        [DataMember(Name = "IdNotaFiscalItemRateio",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Key()]
        [Display(AutoGenerateField = false, Name = "Id Nota Fiscal Item Rateio", Description = "", GroupName = "", Order = 2, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO];IsMeasure[false]")]
        public long IdNotaFiscalItemRateio
        {
            get
            {
                return _IdNotaFiscalItemRateio;
            }

            set
            {
                if (_IdNotaFiscalItemRateio != value)
                {
                    ValidateProperty("IdNotaFiscalItemRateio", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemRateio");
                    _IdNotaFiscalItemRateio = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemRateio");
                }
            }

        }

        // Nullable backing field linking this row to its parent LnfNotaFiscalItemSaida; null means
        // no parent id. It is the only id here that is optional in the data contract. LoadParent
        // filters on it, and the association on LnfNotaFiscalItemSaida names it on both sides.
        private Nullable<long> _IdNotaFiscalItemSaida;

        [Editable(true)]
        [DataMember(Name = "IdNotaFiscalItemSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false, Name = "Id Nota Fiscal Item Saida", Description = "", GroupName = "", Order = 7, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        public Nullable<long> IdNotaFiscalItemSaida
        {
            get
            {
                return _IdNotaFiscalItemSaida;
            }

            set
            {
                // Lifted != on Nullable<long> treats null and null as equal and null versus any
                // number as different. So clearing a set id, or setting a cleared one, runs the
                // full validate-and-notify sequence.
                if (_IdNotaFiscalItemSaida != value)
                {
                    ValidateProperty("IdNotaFiscalItemSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalItemSaida");
                    _IdNotaFiscalItemSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalItemSaida");
                }
            }

        }

        // Backing field for NomeFilial, up to 60 characters and nullable like CodigoFilial. Its
        // Display order is 8, the highest in this type, and CreateMetaDataMaps adds no column map
        // for it.
        private string _NomeFilial;

        [Editable(true)]
        [BeltaroStringLength((60))]
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Filial", Description = "", GroupName = "", Order = 8, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.String#NomeFilial#false##600##Filial#2#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#IdMatrizContabil[IdMatrizContabil]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }

            set
            {
                if (_NomeFilial != value)
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }

        }

        // Backing decimal for PercentualRateioItem, declared with precision 15:2 and shown with
        // format N2. For example, 33.333 is displayed as 33.33, while the stored decimal keeps
        // 33.333 because the setter assigns the value unchanged. It is mapped to
        // PERCENTUAL_RATEIO_ITEM.
        private decimal _PercentualRateioItem;

        [Editable(true)]
        [DataMember(Name = "PercentualRateioItem",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (% do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "% do Rateio", Description = "", GroupName = "", Order = 3, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM")]
        public decimal PercentualRateioItem
        {
            get
            {
                return _PercentualRateioItem;
            }

            set
            {
                // Decimal != compares numeric value and ignores scale. So 1.0m and 1.00m count as
                // equal, and assigning one over the other keeps the stored scale and raises
                // nothing.
                if (_PercentualRateioItem != value)
                {
                    ValidateProperty("PercentualRateioItem", value);
                    RaiseDataMemberChanging("PercentualRateioItem");
                    _PercentualRateioItem = value;
                    RaiseDataMemberChanged("PercentualRateioItem");
                }
            }

        }

        // Backing decimal for ValorRateioItem, with the same 15:2 precision and N2 format as the
        // percentage, mapped to VALOR_RATEIO_ITEM. Nothing in this type links value and
        // percentage, so changing one leaves the other as it was.
        private decimal _ValorRateioItem;

        [Editable(true)]
        [DataMember(Name = "ValorRateioItem",IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Valor do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Name = "Valor do Rateio", Description = "", GroupName = "", Order = 4, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
        LookUpInfo = "System.Decimal#ValorRateio#false##15:2##Valor#12#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false",
        EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM")]
        public decimal ValorRateioItem
        {
            get
            {
                return _ValorRateioItem;
            }

            set
            {
                if (_ValorRateioItem != value)
                {
                    ValidateProperty("ValorRateioItem", value);
                    RaiseDataMemberChanging("ValorRateioItem");
                    _ValorRateioItem = value;
                    RaiseDataMemberChanged("ValorRateioItem");
                }
            }

        }

        // Holds the temporary key named by TemporaryKeyName in the class metadata. It is a data
        // member, but it has no EdmKey attribute and no entry in CreateMetaDataMaps.
        private long _TemporaryIdNotaFiscalItemRateio;

        [Editable(true)]
        [DataMember(Name = "TemporaryIdNotaFiscalItemRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false, Name = "Id Nota Fiscal Item Rateio (Tmp)", Description = "Temporary Key", GroupName = "", Order = 2, ResourceType = null)]
        public long TemporaryIdNotaFiscalItemRateio
        {
            get
            {
                // On read, when the IsNullOrEmpty extension reports the field as empty, the getter
                // copies the current IdNotaFiscalItemRateio into it, so reading can change state.
                // Once the field holds a value the check does not report as empty, later changes
                // to the key no longer reach it.
                if (_TemporaryIdNotaFiscalItemRateio.IsNullOrEmpty())
                    _TemporaryIdNotaFiscalItemRateio = _IdNotaFiscalItemRateio;
                return _TemporaryIdNotaFiscalItemRateio;
            }

            set
            {
                // The setter only stores a different value. Unlike the mapped properties, it calls
                // no validation and raises no change notifications.
                if (_TemporaryIdNotaFiscalItemRateio != value)
                    _TemporaryIdNotaFiscalItemRateio = value;
            }

        }

        // Backing field for the parent navigation property, set by LoadParent or directly. Neither
        // its setter nor that of IdNotaFiscalItemSaida updates the other, so the two can disagree
        // until LoadParent runs.
        private LnfNotaFiscalItemSaida _LnfNotaFiscalItemSaida;
        // Include asks the RIA Services domain service to send the associated parent with this
        // entity when a query includes it. The Association pairs IdNotaFiscalItemSaida here with
        // IdNotaFiscalItemSaida on the parent as a foreign key. XmlIgnore and SoapIgnore keep the
        // XML and SOAP serializers from writing the parent, while DataMember still exposes it to
        // the data contract serializer.
        [IncludeAttribute]
        [DataMember(Name = "LnfNotaFiscalItemSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemRateio", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey = true)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore]
        public LnfNotaFiscalItemSaida LnfNotaFiscalItemSaida
        {
            get
            {
                return this._LnfNotaFiscalItemSaida;
            }
            set
            {
                // Assigning a value that compares equal does nothing. A different parent raises
                // only RaisePropertyChanged, with no validation and no changing notification,
                // unlike the scalar setters.
                if (this._LnfNotaFiscalItemSaida != value)
                {
                    this._LnfNotaFiscalItemSaida = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemSaida");
                }
            }
        }

        #endregion "Properties"

        // Extends the base metadata with this entity's table mapping. It finds or creates the
        // entry for the LNF_NOTA_FISCAL_ITEM_RATEIO entity set, then appends one property map for
        // each of the eight persisted properties.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The list from the base class is extended in place and returned, so any entries it
            // already holds stay ahead of the one this method may add.
            List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();

            // Looks up the entry by qualified set name. FirstOrDefault returns null when the base
            // supplied no entry for this set, and the first one when it supplied several.
            var metadataAux = metadata.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO").FirstOrDefault();

            if (metadataAux == null)
            {
                // A new entry sets CheckExistence to false and points at the model type for the
                // table, so the maps below always have an entry to attach to.
                metadataAux = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RATEIO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO"
                };

                // The new entry is added to the list being returned, so the caller receives it
                // together with the base entries.
                metadata.Add(metadataAux);
            }

            // Maps are appended, not merged: if the found entry already held maps for these
            // columns, these are added alongside them. The first three are plain columns. Source
            // is the property name and Target the column, IsKey and IsFK are false, and set and
            // relation name are this table's own.
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO" });
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM", Source = "ValorRateioItem", Target = "VALOR_RATEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO" });
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM", Source = "PercentualRateioItem", Target = "PERCENTUAL_RATEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO" });
            // Foreign-key maps set IsFK true and carry the related table's set and relation names,
            // here TBC_FILIAL for IdFilialPfj. Target stays the column on this table, and
            // TargetKeyName is passed as an empty string.
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            // This is the only map with IsKey true, matching the [Key] on IdNotaFiscalItemRateio;
            // NoUpdatable is false here as on all eight maps.
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO", Source = "IdNotaFiscalItemRateio", Target = "ID_NOTA_FISCAL_ITEM_RATEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO" });
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA", Source = "IdContaFinanceira", Target = "ID_CONTA_FINANCEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA", RelationPropertyName = "FIN_CONTA" });
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", Source = "IdCentroResultado", Target = "ID_CENTRO_RESULTADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO", RelationPropertyName = "CTB_CENTRO_RESULTADO" });
            // Maps the parent link to LNF_NOTA_FISCAL_ITEM_SAIDA through the nullable
            // IdNotaFiscalItemSaida. Each EdmKey in this method repeats the EdmKey string on the
            // matching property's attribute, so renaming one side without the other leaves them
            // out of step.
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA" });

            // Returns the list received from the base, whose entry for this set now holds the
            // eight added maps.
            return metadata;
        }
    }
}
