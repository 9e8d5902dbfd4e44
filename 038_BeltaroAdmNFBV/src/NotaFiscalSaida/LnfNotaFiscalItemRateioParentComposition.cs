/*
 * Defines a serializable entity for one allocation row beneath an outgoing invoice item. It holds
 * a result-centre code and description, a branch code, a financial-account code and description,
 * and a competence date. Every property uses the same setter sequence: compare with the stored
 * value, call ValidateProperty with the candidate, raise the changing notification, store it, then
 * raise the changed notification. All of these calls go to the Entity base class, so listeners see
 * the old value during Changing and the new one during Changed. The long attribute strings carry
 * lookup names, storage keys and display settings for surrounding framework code. The C# itself
 * applies only the DataContract, XML and DataAnnotations attributes through their serializers and
 * UI readers.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Proxy;
using Beltaro.Business.Tools;
using Beltaro.Adm.Proxy.Entidades;
using System.Data.EntityClient;
using Newtonsoft.Json;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using Beltaro.Ensemble.Component;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    #region Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioParentComposition

    /// <summary>
    /// ClassDescription[ ];DisplayName[Rateio do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Rateio do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
        [DataContract(Name = "LnfNotaFiscalItemRateio", IsReference = false)]
        public  partial class LnfNotaFiscalItemRateioParentComposition : Entity
        {
            

        #region Propriedades

            #region CodCentroResultado

            // This is the result-centre code, up to 25 characters as declared by
            // BeltaroStringLength(25). It shares the lookup LookUpCtbCentroResultadoNFItem with
            // DescCentroResultado, so one selection can supply both the code and the description.
            // The DataMember is marked IsRequired, so deserialization fails if the member is
            // absent.
            private string _CodCentroResultado;
            /// <summary>
            /// Cod Centro Resultado
            /// </summary>
            /// <value>Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{"CodCentroResultado" : "Cód. Centro Resultado", "DescCentroResultado" : "Centro de Resultado", "IdCentroResultado" : "Centro de Resultado"}];LookUpColumns[{"CodCentroResultado" : true, "DescCentroResultado" : true, "IdCentroResultado" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]</value>
            [BeltaroStringLength(25)]
    [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{""CodCentroResultado"" : ""Cód. Centro Resultado"", ""DescCentroResultado"" : ""Centro de Resultado"", ""IdCentroResultado"" : ""Centro de Resultado""}];LookUpColumns[{""CodCentroResultado"" : true, ""DescCentroResultado"" : true, ""IdCentroResultado"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = "System.String#CodCentroResultado#false##25:0##Cód. Centro Resultado#0#true##::LookUpCtbCentroResultadoNFItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO",IsSuggestion = false)]
            [Editable(true)]
            [Display(Name = "Cod Centro Resultado", Description = "", ResourceType = null, Order = 1, AutoGenerateField = false, GroupName = "")]
            [DataMember(Name = "CodCentroResultado", EmitDefaultValue = true, IsRequired = true)]
            [XmlAttribute]
            public  string CodCentroResultado
            {
                // The getter returns the backing field as is, with no formatting or trimming.
                // Whatever the last accepted set stored is exactly what callers and serializers
                // read back, and that includes null.
                get
                {
                    return _CodCentroResultado;
                }
                // Validation and both notifications run only when the new value differs from the
                // stored one. Moving any of these calls changes what listeners observe, so keep
                // the order below when editing.
                set
                {
                    // String inequality compares contents ordinally and case-sensitively.
                    // Assigning "A10" when "A10" is stored is a no-op with no validation and no
                    // events, but "a10" counts as a change. Null to null is skipped, while null to
                    // "" runs the full sequence.
                    if (_CodCentroResultado != value)
                    {
                        // ValidateProperty gets the candidate before anything is stored. If it
                        // throws, none of the following lines run, so the field keeps the previous
                        // code and neither notification fires.
                        ValidateProperty("CodCentroResultado", value);
                        // This fires while _CodCentroResultado still holds the old value, so a
                        // handler reading CodCentroResultado here sees the code being replaced,
                        // not the incoming one.
                        RaiseDataMemberChanging("CodCentroResultado");
                        // Only this field is written. DescCentroResultado is not touched, so
                        // setting the code alone can leave a description that belonged to an
                        // earlier selection until that property is set too.
                        _CodCentroResultado = value;
                        // This fires after the store, so handlers reading the property get the new
                        // code. A handler that sets the property back to this same value hits the
                        // equality check and does not recurse.
                        RaiseDataMemberChanged("CodCentroResultado");
                    }
                }
            }
            #endregion

            #region CodigoFilial

            // Branch code, declared with a length of 18. Unlike the other members of this class,
            // its DataMember omits IsRequired, so a data-contract payload without CodigoFilial
            // still deserializes, and this field is left at its default of null. The publication
            // metadata also lists IdFilialPfjMatrizContabil next to its lookup name,
            // LookUpTbcFilialRateioItem.
            private string _CodigoFilial;
            /// <summary>
            /// Codigo Filial
            /// </summary>
            /// <value>Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{"CodigoFilial" : "Código Filial", "NomeFilial" : "Filial", "IdFilialPfj" : "Filial"}];LookUpColumns[{"CodigoFilial" : true, "NomeFilial" : true, "IdFilialPfj" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]</value>
            [BeltaroStringLength(18)]
    [FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{""CodigoFilial"" : ""Código Filial"", ""NomeFilial"" : ""Filial"", ""IdFilialPfj"" : ""Filial""}];LookUpColumns[{""CodigoFilial"" : true, ""NomeFilial"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = "System.String#CodigoFilial#false##18:0##Código Filial#0#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false",EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL",IsSuggestion = false)]
            [Editable(true)]
            [Display(Name = "Codigo Filial", Description = "", ResourceType = null, Order = 1, AutoGenerateField = false, GroupName = "")]
            [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
            [XmlAttribute]
            public  string CodigoFilial
            {
                // Returns null until a value is accepted or deserialized. Because the member is
                // optional, callers should expect null more often here than for the required
                // string members.
                get
                {
                    return _CodigoFilial;
                }
                // The setter follows the same guarded sequence as the other properties, so a
                // rejected value leaves both the field and any listening UI unchanged.
                set
                {
                    // The equality check keeps repeated assignments silent. Setting "001" twice
                    // validates and notifies once, which matters when a lookup writes the same
                    // branch back after a reselection.
                    if (_CodigoFilial != value)
                    {
                        // Validation is keyed by the literal "CodigoFilial", which must match the
                        // property name exactly; renaming the property without updating these
                        // strings would make it validate and notify under a stale name.
                        ValidateProperty("CodigoFilial", value);
                        // Raised before the store, so a listener comparing old and new branch
                        // codes must capture the old one here.
                        RaiseDataMemberChanging("CodigoFilial");
                        _CodigoFilial = value;
                        // After this notification the new branch code is visible through the
                        // getter. No other property is recalculated here, so any value that
                        // depends on the branch has to be refreshed by the listener.
                        RaiseDataMemberChanged("CodigoFilial");
                    }
                }
            }
            #endregion

            #region ContaFinanceira

            // Financial-account code, declared with a length of 25 and marked IsRequired, so a
            // data-contract payload missing ContaFinanceira fails to deserialize. It shares the
            // lookup LookUpFinContaNFItem with DescContaFinanceira. The publication metadata also
            // names LxContaTipo for that lookup, and the column is labelled "Cód. Conta Receita".
            private string _ContaFinanceira;
            /// <summary>
            /// Conta Financeira
            /// </summary>
            /// <value>Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{"ContaFinanceira" : "Cód. Conta Receita", "DescContaFinanceira" : "Conta Receita", "IdContaFinanceira" : "Conta Receita"}];LookUpColumns[{"ContaFinanceira" : true, "DescContaFinanceira" : true, "IdContaFinanceira" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]</value>
            [BeltaroStringLength(25)]
    [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{""ContaFinanceira"" : ""Cód. Conta Receita"", ""DescContaFinanceira"" : ""Conta Receita"", ""IdContaFinanceira"" : ""Conta Receita""}];LookUpColumns[{""ContaFinanceira"" : true, ""DescContaFinanceira"" : true, ""IdContaFinanceira"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = "System.String#ContaFinanceira#true##25:0##Cód. Conta Receita#0#true##::LookUpFinContaNFItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false",EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA",IsSuggestion = false)]
            [Editable(true)]
            [Display(Name = "Conta Financeira", Description = "", ResourceType = null, Order = 1, AutoGenerateField = false, GroupName = "")]
            [DataMember(Name = "ContaFinanceira", EmitDefaultValue = true, IsRequired = true)]
            [XmlAttribute]
            public  string ContaFinanceira
            {
                // Returns the stored account code without lookup or conversion. The matching
                // description lives in a separate field and is not derived from this value.
                get
                {
                    return _ContaFinanceira;
                }
                // Uses the same guarded validate-then-notify sequence. Nothing here ties the code
                // to DescContaFinanceira, so the two can drift apart if only one is assigned.
                set
                {
                    // An ordinal comparison again. "4.1" replacing "4.10" counts as a change, but
                    // assigning the identical string does nothing at all.
                    if (_ContaFinanceira != value)
                    {
                        // A throw from ValidateProperty stops the set before either event, so the
                        // previous account code remains in place and no handler is notified.
                        ValidateProperty("ContaFinanceira", value);
                        // Listeners on Changing still see the old account code through the getter,
                        // because the assignment has not happened yet.
                        RaiseDataMemberChanging("ContaFinanceira");
                        _ContaFinanceira = value;
                        // Handlers now see the new code. Because the DataMember has
                        // EmitDefaultValue true, a later serialization writes this member even if
                        // the assigned value is null.
                        RaiseDataMemberChanged("ContaFinanceira");
                    }
                }
            }
            #endregion

            #region DataCompetencia

            // Competence date. DateTime is a value type, so this field can never be null; before
            // any assignment it holds DateTime.MinValue. With IsRequired and EmitDefaultValue both
            // true, the data-contract serializer always writes it, MinValue included, and rejects
            // payloads that omit it. Its display format "d" in the metadata shows only the date
            // part, but the stored value keeps the full time.
            private DateTime _DataCompetencia;
            /// <summary>
            /// Data de Competência
            /// </summary>
            /// <value>Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{"DataCompetencia" : "Data de Competência", "PercRateio" : "Percentual", "ValorRateio" : "Valor"}];LookUpColumns[{"DataCompetencia" : true, "PercRateio" : true, "ValorRateio" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]</value>
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{""DataCompetencia"" : ""Data de Competência"", ""PercRateio"" : ""Percentual"", ""ValorRateio"" : ""Valor""}];LookUpColumns[{""DataCompetencia"" : true, ""PercRateio"" : true, ""ValorRateio"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = "System.DateTime#DataCompetencia#false##10:0##Data de Competência#9#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false",EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA",IsSuggestion = false)]
            [Editable(true)]
            [Display(Name = "Data de Competência", Description = "", ResourceType = null, Order = 1, AutoGenerateField = true, GroupName = "")]
            [DataMember(Name = "DataCompetencia", EmitDefaultValue = true, IsRequired = true)]
            [XmlAttribute]
            public  DateTime DataCompetencia
            {
                // Returns the full DateTime with whatever time-of-day and Kind were assigned.
                // Nothing here strips the time to leave only the date.
                get
                {
                    return _DataCompetencia;
                }
                // The setter applies the same guarded sequence as the string properties, comparing
                // DateTime values instead of strings.
                set
                {
                    // DateTime inequality compares only Ticks and ignores Kind. A Utc value and a
                    // Local value with the same tick count are treated as equal, so the set is
                    // skipped and the stored Kind is kept. A value at midnight and one at 10:00 on
                    // the same day differ, so they count as a change even if both display
                    // identically under format "d".
                    if (_DataCompetencia != value)
                    {
                        // The boxed DateTime goes to validation before storage. If validation
                        // throws, the old date stays and no events are raised.
                        ValidateProperty("DataCompetencia", value);
                        // During Changing the getter still returns the previous competence date,
                        // including its original time part.
                        RaiseDataMemberChanging("DataCompetencia");
                        _DataCompetencia = value;
                        // Raised once the new date is stored. The setter ran because the tick
                        // count changed, so listeners can rely on the new value differing from the
                        // old one.
                        RaiseDataMemberChanged("DataCompetencia");
                    }
                }
            }
            #endregion

            #region DescCentroResultado

            // Result-centre description, declared with a length of 90 and required for
            // data-contract deserialization. Its display attribute has Order 2 and
            // AutoGenerateField true, while CodCentroResultado has Order 1 and AutoGenerateField
            // false. A UI that auto-generates fields from DataAnnotations therefore shows this
            // description but not the code. Both properties share the lookup
            // LookUpCtbCentroResultadoNFItem.
            private string _DescCentroResultado;
            /// <summary>
            /// Centro de Resultado
            /// </summary>
            /// <value>Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{"CodCentroResultado" : "Cód. Centro Resultado", "DescCentroResultado" : "Centro de Resultado", "IdCentroResultado" : "Centro de Resultado"}];LookUpColumns[{"CodCentroResultado" : true, "DescCentroResultado" : true, "IdCentroResultado" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]</value>
            [BeltaroStringLength(90)]
    [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{""CodCentroResultado"" : ""Cód. Centro Resultado"", ""DescCentroResultado"" : ""Centro de Resultado"", ""IdCentroResultado"" : ""Centro de Resultado""}];LookUpColumns[{""CodCentroResultado"" : true, ""DescCentroResultado"" : true, ""IdCentroResultado"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = "System.String#DescCentroResultado#false##90:0##Centro de Resultado#1#true##::LookUpCtbCentroResultadoNFItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO",IsSuggestion = false)]
            [Editable(true)]
            [Display(Name = "Centro de Resultado", Description = "", ResourceType = null, Order = 2, AutoGenerateField = true, GroupName = "")]
            [DataMember(Name = "DescCentroResultado", EmitDefaultValue = true, IsRequired = true)]
            [XmlAttribute]
            public  string DescCentroResultado
            {
                // Returns the stored text as is. It is not looked up from CodCentroResultado, so
                // it reflects only what was last assigned here.
                get
                {
                    return _DescCentroResultado;
                }
                set
                {
                    // Ordinal comparison: a description that differs only in case or trailing
                    // spaces counts as a change and runs validation and both notifications.
                    if (_DescCentroResultado != value)
                    {
                        // A failed validation leaves the previous description untouched and raises
                        // no notification, even if CodCentroResultado was already updated by an
                        // earlier set.
                        ValidateProperty("DescCentroResultado", value);
                        RaiseDataMemberChanging("DescCentroResultado");
                        _DescCentroResultado = value;
                        // Raised after the store. Setting the description does not change
                        // CodCentroResultado, so a handler that needs both must read them
                        // separately.
                        RaiseDataMemberChanged("DescCentroResultado");
                    }
                }
            }
            #endregion

            #region DescContaFinanceira

            // Financial-account description, declared with a length of 90 and required in data
            // contracts. It pairs with ContaFinanceira through the lookup LookUpFinContaNFItem,
            // whose display columns map both fields plus IdContaFinanceira. Like the other
            // description, its display attribute has Order 2 and AutoGenerateField true.
            private string _DescContaFinanceira;
            /// <summary>
            /// Conta Receita
            /// </summary>
            /// <value>Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Conta Receita)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{"ContaFinanceira" : "Cód. Conta Receita", "DescContaFinanceira" : "Conta Receita", "IdContaFinanceira" : "Conta Receita"}];LookUpColumns[{"ContaFinanceira" : true, "DescContaFinanceira" : true, "IdContaFinanceira" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]</value>
            [BeltaroStringLength(90)]
    [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Conta Receita)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{""ContaFinanceira"" : ""Cód. Conta Receita"", ""DescContaFinanceira"" : ""Conta Receita"", ""IdContaFinanceira"" : ""Conta Receita""}];LookUpColumns[{""ContaFinanceira"" : true, ""DescContaFinanceira"" : true, ""IdContaFinanceira"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo = "System.String#DescContaFinanceira#false##90:0##Conta Receita#1#true##::LookUpFinContaNFItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false",EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA",IsSuggestion = false)]
            [Editable(true)]
            [Display(Name = "Conta Receita", Description = "", ResourceType = null, Order = 2, AutoGenerateField = true, GroupName = "")]
            [DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true, IsRequired = true)]
            [XmlAttribute]
            public  string DescContaFinanceira
            {
                // Returns the stored description; it is not derived from ContaFinanceira.
                get
                {
                    return _DescContaFinanceira;
                }
                set
                {
                    // The usual guard: assigning the same text is a no-op, and a new value goes
                    // through validate, Changing, store and Changed in that order.
                    if (_DescContaFinanceira != value)
                    {
                        // If validation rejects the text, the set ends here with the old
                        // description intact and no notifications raised.
                        ValidateProperty("DescContaFinanceira", value);
                        RaiseDataMemberChanging("DescContaFinanceira");
                        _DescContaFinanceira = value;
                        // Raised last, after the new description is readable through the getter.
                        // ContaFinanceira stays exactly as it was.
                        RaiseDataMemberChanged("DescContaFinanceira");
                    }
                }
            }
            #endregion
        #endregion
        }
        #endregion



}
