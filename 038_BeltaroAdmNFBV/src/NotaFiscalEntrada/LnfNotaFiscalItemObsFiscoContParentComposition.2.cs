/*
 * Holds a serializable, flattened view of selected columns from an incoming fiscal-note item, the
 * LNF_NOTA_FISCAL_ITEM_ENTRADA parent named in the class metadata, including values read through
 * its merchandise-origin and unit-of-measure lookups. Each property wraps a single stored value.
 * Attributes tell the data-contract and XML serializers, the DataAnnotations UI layer and the
 * Beltaro metadata readers how to name, show, filter and map that value. Every setter follows the
 * same sequence: it returns early when the new value equals the current one, then validates,
 * raises Changing, stores, and raises Changed. As a result, listeners hear only about real
 * changes, and during Changing they still read the old value.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    // The FunctionalPoint string is a semicolon-separated list of Key[value] pairs.
    // EntityRelations joins Alias(Entity) pairs with '#', so one table can appear under several
    // aliases. For example, MATRIZ_CONTABIL(TBC_FILIAL) and TBC_FILIAL_LISTA(TBC_FILIAL) both name
    // TBC_FILIAL. SubQueryInfo uses the #ParentAlias# and #Alias# tokens in place of concrete
    // table aliases. The DataContract name drops the ParentComposition suffix, so the serialized
    // type name is LnfNotaFiscalItemObsFiscoCont. IsReference=false means an instance shared twice
    // is written twice by value rather than as a reference.
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemObsFiscoCont")]
    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : Entity
    {
        
        // Merchandise-origin key reached through the parent item's LCF_ORIGEM_MERCADORIA lookup,
        // as the EdmKey path shows. Nullable<byte> holds 0 to 255 or null, and the metadata marks
        // it nullable with Precision[3:0] and a LookUpTextBox editor. ExcludedAsFilter is true
        // here, as on every property in this class.
        [DataMember(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Origem Mercadoria", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        public System.Nullable<byte> IdOrigemMercadoria
        {
            // Returns the stored value as is; reading does no lookup or conversion.
            get
            {
                return _IdOrigemMercadoria;
            }
            set
            {
                // Lifted comparison on Nullable<byte>: null against null counts as equal and
                // exits, while null against 0 counts as different, so clearing a 0 or setting 0 on
                // a null is still validated and reported.
                if ((_IdOrigemMercadoria != value))
                {
                    // Validation runs before any notification and before the store, so if it
                    // throws, the field keeps its old value and neither Changing nor Changed is
                    // raised.
                    ValidateProperty("IdOrigemMercadoria", value);
                    // Changing is raised while the field still holds the previous value, so
                    // handlers can read what is about to be replaced.
                    RaiseDataMemberChanging("IdOrigemMercadoria");
                    _IdOrigemMercadoria = value;
                    // Changed follows the store, so handlers read the new value. The literal
                    // "IdOrigemMercadoria" appears in all three calls and in the DataMember Name;
                    // a rename has to update each of them together.
                    RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }
        
        // Unit-of-measure key from the parent item's TBC_UNIDADE_MEDIDA lookup, stored as
        // Nullable<short>. AutoGenerateField=false keeps it out of automatically generated fields.
        // NomeUnidade, read from the same lookup row, has AutoGenerateField=true.
        [DataMember(Name="IdUnidadeMedida", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Unidade Medida", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public System.Nullable<short> IdUnidadeMedida
        {
            get
            {
                return _IdUnidadeMedida;
            }
            set
            {
                // Same lifted null-aware comparison as IdOrigemMercadoria, here over
                // Nullable<short>, which spans -32768 to 32767.
                if ((_IdUnidadeMedida != value))
                {
                    // Validation, Changing, store and Changed run in the same fixed order as in
                    // every other setter here.
                    ValidateProperty("IdUnidadeMedida", value);
                    RaiseDataMemberChanging("IdUnidadeMedida");
                    _IdUnidadeMedida = value;
                    RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
        
        // Flag from the parent item whose display name says whether the item composes the note
        // total. It is a non-nullable bool with IsRequired=true, so a data-contract payload that
        // omits this member fails to deserialize. Its metadata default is true, and its editor is
        // a CheckBox.
        [DataMember(IsRequired=true, Name="IndicaTotalNf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Compõe Total NF", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF")]
        public bool IndicaTotalNf
        {
            get
            {
                return _IndicaTotalNf;
            }
            set
            {
                // Plain bool comparison: assigning the current value again is a no-op and raises
                // no events.
                if ((_IndicaTotalNf != value))
                {
                    // The new flag reaches validation before the store, so a rejected value leaves
                    // the previous flag in place.
                    ValidateProperty("IndicaTotalNf", value);
                    RaiseDataMemberChanging("IndicaTotalNf");
                    _IndicaTotalNf = value;
                    RaiseDataMemberChanged("IndicaTotalNf");
                }
            }
        }
        
        // Unit name text from the TBC_UNIDADE_MEDIDA lookup of the parent item.
        // BeltaroStringLength and Precision[60:0] both declare a 60-character limit.
        [DataMember(Name="NomeUnidade", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Unidade de Medida", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        public string NomeUnidade
        {
            get
            {
                return _NomeUnidade;
            }
            set
            {
                // String != compares contents ordinally, not references, so assigning an equal
                // string built elsewhere is a no-op. Null and "" are different, so switching
                // between them is reported as a change.
                if ((_NomeUnidade != value))
                {
                    ValidateProperty("NomeUnidade", value);
                    RaiseDataMemberChanging("NomeUnidade");
                    _NomeUnidade = value;
                    RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }
        
        // Order number carried on the parent item, kept as text of up to 40 characters in a plain
        // TextBox rather than a lookup. Because it is a string, a value such as "000123" keeps its
        // leading zeros.
        [DataMember(Name="NumeroPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Pedido", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO")]
        public string NumeroPedido
        {
            get
            {
                return _NumeroPedido;
            }
            set
            {
                // Content comparison is case-sensitive, so changing "a1" to "A1" counts as a
                // change and is validated and reported.
                if ((_NumeroPedido != value))
                {
                    ValidateProperty("NumeroPedido", value);
                    RaiseDataMemberChanging("NumeroPedido");
                    _NumeroPedido = value;
                    RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
        
        // Item number within the order, also free text limited to 40 characters. It is set
        // independently of NumeroPedido, and nothing in this class ties the two together.
        [DataMember(Name="NumeroPedidoItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Item Pedido", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM")]
        public string NumeroPedidoItem
        {
            get
            {
                return _NumeroPedidoItem;
            }
            set
            {
                // Same ordinal content check as NumeroPedido; two distinct string instances with
                // equal text skip validation and events.
                if ((_NumeroPedidoItem != value))
                {
                    ValidateProperty("NumeroPedidoItem", value);
                    RaiseDataMemberChanging("NumeroPedidoItem");
                    _NumeroPedidoItem = value;
                    RaiseDataMemberChanged("NumeroPedidoItem");
                }
            }
        }
        
        // Free-form observation text of the parent item. Precision[0:0] and the absence of
        // BeltaroStringLength mean this class declares no length limit for it, unlike the 40- and
        // 60-character fields.
        [DataMember(Name="ObsNotaFiscalItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Observação", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM")]
        public string ObsNotaFiscalItem
        {
            get
            {
                return _ObsNotaFiscalItem;
            }
            set
            {
                // Long observations are compared character by character on each assignment,
                // stopping at the first difference; identical text leaves the stored value and
                // listeners untouched.
                if ((_ObsNotaFiscalItem != value))
                {
                    ValidateProperty("ObsNotaFiscalItem", value);
                    RaiseDataMemberChanging("ObsNotaFiscalItem");
                    _ObsNotaFiscalItem = value;
                    RaiseDataMemberChanged("ObsNotaFiscalItem");
                }
            }
        }
        
        // Gross weight of the parent item as a nullable decimal. DataFormatString N3 shows three
        // decimals with group separators, so 1234.5 displays as 1,234.500 under an en-US culture,
        // while the stored value keeps the scale it was given.
        [DataMember(Name="PesoBruto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Peso Bruto", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO")]
        public System.Nullable<decimal> PesoBruto
        {
            get
            {
                return _PesoBruto;
            }
            set
            {
                // Decimal equality is numeric, so replacing 2.5 with 2.500 is treated as no
                // change. The setter returns early, and the stored value stays 2.5 with its single
                // decimal digit.
                if ((_PesoBruto != value))
                {
                    ValidateProperty("PesoBruto", value);
                    RaiseDataMemberChanging("PesoBruto");
                    _PesoBruto = value;
                    RaiseDataMemberChanged("PesoBruto");
                }
            }
        }
        
        // Net weight, with the same nullable decimal type and N3 format as PesoBruto. The two
        // weights are set independently, and no rule in this class relates them.
        [DataMember(Name="PesoLiquido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Peso Líquido", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO")]
        public System.Nullable<decimal> PesoLiquido
        {
            get
            {
                return _PesoLiquido;
            }
            set
            {
                // Null against a number is unequal under the lifted comparison, so the first
                // weight assigned to a null field is always validated and announced.
                if ((_PesoLiquido != value))
                {
                    ValidateProperty("PesoLiquido", value);
                    RaiseDataMemberChanging("PesoLiquido");
                    _PesoLiquido = value;
                    RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }
        
        // Item quantity, required and non-nullable, so a data-contract payload without it fails to
        // deserialize. Format N0 displays it with no decimal places, for example 12 as 12,
        // although the decimal type itself can hold fractional values.
        [DataMember(IsRequired=true, Name="QtdeItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Quantidade", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")]
        public decimal QtdeItem
        {
            get
            {
                return _QtdeItem;
            }
            set
            {
                // Numeric decimal comparison treats 10 and 10.00 as equal, so the second of those
                // assignments is ignored.
                if ((_QtdeItem != value))
                {
                    // ValidateProperty receives the quantity before it is stored. This setter
                    // itself imposes no sign or range check on the value.
                    ValidateProperty("QtdeItem", value);
                    RaiseDataMemberChanging("QtdeItem");
                    _QtdeItem = value;
                    RaiseDataMemberChanged("QtdeItem");
                }
            }
        }
        
        // Surcharge amount of the parent item as a nullable decimal. N2 displays two decimals, for
        // example 15 as 15.00 and 1234.567 as 1,234.57 in en-US, while the stored decimal keeps
        // all its digits.
        [DataMember(Name="ValorAcrescimoItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Acréscimo do Item", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM")]
        public System.Nullable<decimal> ValorAcrescimoItem
        {
            get
            {
                return _ValorAcrescimoItem;
            }
            set
            {
                // Null and 0 are distinct states here, so setting 0 on a null surcharge is
                // validated and reported, and clearing 0 back to null is reported again.
                if ((_ValorAcrescimoItem != value))
                {
                    ValidateProperty("ValorAcrescimoItem", value);
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    _ValorAcrescimoItem = value;
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        
        // Discount amount of the parent item, with the same nullable decimal type, N2 format and
        // NumericTextBox editor as ValorAcrescimoItem. The sign is not restricted here, so both
        // amounts reach ValidateProperty exactly as given.
        [DataMember(Name="ValorDescontoItem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Desconto do Item", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM")]
        public System.Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return _ValorDescontoItem;
            }
            set
            {
                if ((_ValorDescontoItem != value))
                {
                    ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    // As in every setter, Changed fires only after the store and only when the
                    // value actually differed from the stored one.
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
    }
}
