/*
 * Holds one tax row of an incoming invoice item as an entity whose scalar properties each store a
 * backing field through the same check, validate, notify and assign sequence, and whose attributes
 * carry serialization, display and lookup metadata. LoadParent fills the LnfNotaFiscalEntrada
 * navigation property by building a serialized one-condition search on IdNotaFiscalEntrada and
 * running it through the domain service passed in. CreateMetaDataMaps takes the metadata list
 * produced by the base entity and adds to the entry for this entity set the maps between C#
 * properties and the columns of LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, creating that entry when the
 * base list has none. GetFlatEntities and ResetDetails are virtual; here the first returns only
 * this instance and the second does nothing.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;

    // The class attributes mark the type [Serializable] and a data contract with IsReference =
    // false, so DataContractSerializer writes each reference to an object in full instead of
    // preserving shared identity. The publication attribute names
    // ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO as the primary key and sets IsUpdatable = false. The
    // functional-point string lists the related entities reachable from this one and names
    // LNF_NOTA_FISCAL_ENTRADA as the parent entity, the same entity that LoadParent fetches.
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_COD_ESPECIFICADOR_ST1(LCF_COD_ESPECIFICADOR_ST)#LCF_RT_CLASSIFICACAO_TRIBUTARIA(LCF_RT_CLASSIFICACAO_TRIBUTARIA)#LCF_RT_CREDITO_PRESUMIDO(LCF_RT_CREDITO_PRESUMIDO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntradaImposto")]
    public class LnfNotaFiscalItemEntradaImposto : Beltaro.Data.Entity
    {

        // Replaces LnfNotaFiscalEntrada with the invoice header whose IdNotaFiscalEntrada equals
        // this row's value, queried through the given domain service. The key must be set before
        // the call, because the search reads it at once. The result is assigned even when nothing
        // matches, so a parent that was already loaded becomes null if the lookup finds no row.
        public void LoadParent(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService context)
        {
            /* Carregar o parent da entity por primary key */
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> lst01 = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            // One EntitySearch targets the LnfNotaFiscalEntrada entity, and its condition is built
            // from three expressions appended in a fixed order: left operand, comparer, right
            // operand.
            Beltaro.Tools.EntitySearch obj01 = new Beltaro.Tools.EntitySearch("LnfNotaFiscalEntrada");
            // The filtered property is given by name as a string, so renaming it on the parent
            // entity is not checked at compile time.
            obj01.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Left, "IdNotaFiscalEntrada"));
            // The comparer is the string "==". With IdNotaFiscalEntrada = 42, the three
            // expressions together express IdNotaFiscalEntrada == 42.
            obj01.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Comparer, "=="));
            // The right operand is this row's key value, read when the search is built. Changing
            // IdNotaFiscalEntrada afterwards has no effect on this search.
            obj01.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Right, this.IdNotaFiscalEntrada));
            lst01.Add(obj01);
            // The domain-service method takes the search as text, so the one-element list is
            // serialized by SerializationManager before the query runs.
            string sSearch01 = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(lst01);

            // The serialized search goes in with an empty second argument. The result is cast to
            // IQueryable<LnfNotaFiscalEntrada>, and the cast throws InvalidCastException if the
            // returned object does not implement that interface. Select(r => r) passes rows
            // through unchanged, and FirstOrDefault yields the first match or null.
            this.LnfNotaFiscalEntrada = ((System.Linq.IQueryable<LnfNotaFiscalEntrada>)(context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(sSearch01, ""))).Select(r => r).FirstOrDefault();
        }

        // Builds a fresh list on every call holding only this instance, so a caller that adds to
        // the returned list does not affect later calls. Being virtual, an override may return
        // more objects.
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            System.Collections.Generic.List<Object> lstEntities = new System.Collections.Generic.List<Object> { this };
            return lstEntities;
        }

        // The body here is empty, so calling it on this type changes no state. Overrides may do
        // more.
        public virtual void ResetDetails()
        {
        }

        // A non-nullable decimal, so a new instance reads 0. IsRequired = true makes
        // DataContractSerializer reject a payload that lacks this member, and EmitDefaultValue =
        // true writes it even when it is 0. The metadata pairs Precision[8:5] with
        // DataFormatString N5, so 18 is shown as 18.00000 under the invariant culture.
        [DataMemberAttribute(IsRequired = true, Name = "AliquotaImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Alíquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            // Returns the backing field directly, with no computation, default substitution or
            // lazy loading.
            get
            {
                return _AliquotaImposto;
            }
            // Every scalar setter in this class follows this sequence: compare with the stored
            // value, validate, raise the changing notification, assign, then raise the changed
            // notification.
            set
            {
                // Decimal equality ignores trailing zeros. Assigning 1.00m when 1.0m is stored
                // counts as no change: nothing is validated or raised, and the stored value keeps
                // its old scale.
                if ((_AliquotaImposto != value))
                {
                    // Validation runs before anything is raised or stored. If ValidateProperty
                    // throws, the field keeps its old value and neither notification fires.
                    this.ValidateProperty("AliquotaImposto", value);
                    // The changing notification is raised while the old value is still in the
                    // field, so a handler reading the property sees the previous value.
                    this.RaiseDataMemberChanging("AliquotaImposto");
                    _AliquotaImposto = value;
                    // The changed notification comes only after assignment, so a handler reading
                    // the property sees the new value.
                    this.RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }
        // Only the property reads and writes this field. Writing it directly would skip validation
        // and both notifications.
        private decimal _AliquotaImposto;

        // Its EdmKey runs through LCF_IMPOSTO_REGRA to LCF_RT_CLASSIFICACAO_TRIBUTARIA, so the
        // value is read from a related entity and not from this entity set. CreateMetaDataMaps
        // adds no column map for it.
        [DataMemberAttribute(Name = "CodClassTrib", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod. Class. Tributária", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributaria1];LookUpTitle[Seleção de (Cod. Class. Tributária)];LookUpQuery[executeLookUpLcfRtClassificacaoTributaria1];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributaria1];LookUpDisplayColumns[{\"CodClassTrib\" : \"Cod Class Trib\"}];LookUpColumns[{\"CodClassTrib\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodClassTrib#false##100##Cod Class Trib#0#true##::LookUpLcfRtClassificacaoTributaria1##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB")]
        public string CodClassTrib
        {
            get
            {
                return _CodClassTrib;
            }
            set
            {
                // String != compares contents ordinally. Assigning a different string instance
                // with the same text does nothing, while switching between null and any string
                // counts as a change and runs the full sequence.
                if ((_CodClassTrib != value))
                {
                    this.ValidateProperty("CodClassTrib", value);
                    this.RaiseDataMemberChanging("CodClassTrib");
                    _CodClassTrib = value;
                    this.RaiseDataMemberChanged("CodClassTrib");
                }
            }
        }
        // CodClassTrib is limited to 10 characters by BeltaroStringLength. It is filled through
        // the classification lookup, and its own metadata marks it as not editable.
        private string _CodClassTrib;

        // A nullable int read through LCF_IMPOSTO_REGRA from LCF_RT_CREDITO_PRESUMIDO. Its
        // metadata marks it IsNull[true] and not editable, and CreateMetaDataMaps gives it no
        // column map.
        [DataMemberAttribute(Name = "CodCreditoPresumido", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod. Crédito Presumido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtCreditoPresumido1];LookUpTitle[Seleção de (Cod. Crédito Presumido)];LookUpQuery[executeLookUpLcfRtCreditoPresumido1];LookUpFinalize[finalizeLookUpLcfRtCreditoPresumido1];LookUpDisplayColumns[{\"CodCreditoPresumido\" : \"Cod Credito Presumido\"}];LookUpColumns[{\"CodCreditoPresumido\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#CodCreditoPresumido#false##0##Cod Credito Presumido#0#true##::LookUpLcfRtCreditoPresumido1##false#false##LCF_RT_CREDITO_PRESUMIDO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO")]
        public int? CodCreditoPresumido
        {
            get
            {
                return _CodCreditoPresumido;
            }
            set
            {
                // The lifted != on int? treats null and 0 as different. Moving from null to 0
                // validates and raises both notifications, while assigning null over null does
                // nothing.
                if ((_CodCreditoPresumido != value))
                {
                    this.ValidateProperty("CodCreditoPresumido", value);
                    this.RaiseDataMemberChanging("CodCreditoPresumido");
                    _CodCreditoPresumido = value;
                    this.RaiseDataMemberChanged("CodCreditoPresumido");
                }
            }
        }
        private int? _CodCreditoPresumido;

        // A string of up to 60 characters that shares the LookUpLnfNotaFiscalItemEntrada lookup
        // with DescItemFiscal, IdNotaFiscalEntrada and IdNotaFiscalItemEntrada. Its EdmKey reads
        // it from LNF_NOTA_FISCAL_ITEM_ENTRADA, and it has no column map in CreateMetaDataMaps.
        [DataMemberAttribute(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Código do Item Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodItemFiscal#false##60:0##Cod Item Fiscal#2#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get
            {
                return _CodItemFiscal;
            }
            set
            {
                // Reapplying a lookup result whose text equals the stored value is a no-op, so no
                // validation runs and no notification is raised.
                if ((_CodItemFiscal != value))
                {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    _CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        // Starts as null, which its metadata permits through IsNull[true].
        private string _CodItemFiscal;

        // A string of up to 5 characters read through LCF_IMPOSTO_REGRA to LCF_IMPOSTO_CST. The
        // LookUpLcfImpostoRegra columns list IdRegra, CodSituacaoTributaria and IdImpostoCst, the
        // three properties that share this lookup.
        [DataMemberAttribute(Name = "CodSituacaoTributaria", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod. Sit. Tributária Regra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Cod. Sit. Tributária Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"IdRegra\" : \"ID Imposto Regra\", \"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"IdRegra\" : true, \"CodSituacaoTributaria\" : true, \"IdImpostoCst\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSituacaoTributaria#false##5:0##Cod Situacao Tributaria#1#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            get
            {
                return _CodSituacaoTributaria;
            }
            set
            {
                if ((_CodSituacaoTributaria != value))
                {
                    this.ValidateProperty("CodSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributaria");
                    _CodSituacaoTributaria = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }
        private string _CodSituacaoTributaria;

        // IsRequired = true on the data member only requires the member to be present in a
        // serialized payload. The setter code here has no null check of its own. The metadata
        // declares IsNull[false] and a 25-character limit, and the value is read from LCF_IMPOSTO
        // per its EdmKey.
        [DataMemberAttribute(IsRequired = true, Name = "DescImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Imposto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"IdImposto\" : \"Id Imposto\", \"DescImposto\" : \"Desc Imposto\"}];LookUpColumns[{\"IdImposto\" : true, \"DescImposto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescImposto#false##25:0##Desc Imposto#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO")]
        public string DescImposto
        {
            get
            {
                return _DescImposto;
            }
            set
            {
                if ((_DescImposto != value))
                {
                    this.ValidateProperty("DescImposto", value);
                    this.RaiseDataMemberChanging("DescImposto");
                    _DescImposto = value;
                    this.RaiseDataMemberChanged("DescImposto");
                }
            }
        }
        private string _DescImposto;

        // A string of up to 120 characters. ConnectedField[CodItemFiscal] in its metadata ties it
        // to CodItemFiscal, and both use the same item lookup and read from
        // LNF_NOTA_FISCAL_ITEM_ENTRADA.
        [DataMemberAttribute(IsRequired = true, Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescItemFiscal#false##120:0##Desc Item Fiscal#3#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get
            {
                return _DescItemFiscal;
            }
            set
            {
                if ((_DescItemFiscal != value))
                {
                    this.ValidateProperty("DescItemFiscal", value);
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    _DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }
        private string _DescItemFiscal;

        // A short, so values lie in -32768..32767. It is required and non-nullable, so a new
        // instance holds 0. CreateMetaDataMaps maps it to ID_IMPOSTO as a foreign key into the
        // LCF_IMPOSTO set, and it shares the LookUpLcfImposto lookup with DescImposto.
        [DataMemberAttribute(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "ID Imposto Regra", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (ID Imposto Regra)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"IdImposto\" : \"Id Imposto\", \"DescImposto\" : \"Desc Imposto\"}];LookUpColumns[{\"IdImposto\" : true, \"DescImposto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdImposto#true##6:0##Id Imposto#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                if ((_IdImposto != value))
                {
                    this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        private short _IdImposto;

        // A short? read through LCF_IMPOSTO_REGRA to LCF_IMPOSTO_CST. Its metadata marks it not
        // editable, and CreateMetaDataMaps adds no column map for it.
        [DataMemberAttribute(Name = "IdImpostoCst", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Imposto Cst", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Id Imposto Cst)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"IdRegra\" : \"ID Imposto Regra\", \"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"IdRegra\" : true, \"CodSituacaoTributaria\" : true, \"IdImpostoCst\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdImpostoCst#false##6:0##Id Imposto Cst#2#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
        public short? IdImpostoCst
        {
            get
            {
                return _IdImpostoCst;
            }
            set
            {
                // As with the other nullable members, going from a value to null counts as a
                // change. For example, 3 to null validates and raises both notifications.
                if ((_IdImpostoCst != value))
                {
                    this.ValidateProperty("IdImpostoCst", value);
                    this.RaiseDataMemberChanging("IdImpostoCst");
                    _IdImpostoCst = value;
                    this.RaiseDataMemberChanged("IdImpostoCst");
                }
            }
        }
        private short? _IdImpostoCst;

        // The long key of the parent invoice. The AssociationAttribute on LnfNotaFiscalEntrada
        // joins on this property, and LoadParent searches by it. Its EdmKey reaches the column
        // through LNF_NOTA_FISCAL_ITEM_ENTRADA, and CreateMetaDataMaps adds no map for it.
        [DataMemberAttribute(IsRequired = true, Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Nota Fiscal Entrada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Id Nota Fiscal Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalEntrada#false##24:0##Id Nota Fiscal Entrada#1#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long IdNotaFiscalEntrada
        {
            get
            {
                return _IdNotaFiscalEntrada;
            }
            set
            {
                // Changing this key does not touch LnfNotaFiscalEntrada. A loaded parent keeps
                // pointing at the old invoice until LoadParent runs again or the navigation
                // property is reassigned.
                if ((_IdNotaFiscalEntrada != value))
                {
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    _IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }
        // Defaults to 0 on a new instance, and LoadParent will search with whatever value is here
        // when it is called.
        private long _IdNotaFiscalEntrada;

        // The long key of the invoice item this tax row belongs to. CreateMetaDataMaps maps it to
        // ID_NOTA_FISCAL_ITEM_ENTRADA as a foreign key into the LNF_NOTA_FISCAL_ITEM_ENTRADA set.
        [DataMemberAttribute(IsRequired = true, Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Id Nota Fiscal Item Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalItemEntrada#true##24:0##Id Nota Fiscal Item Entrada#0#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            get
            {
                return _IdNotaFiscalItemEntrada;
            }
            set
            {
                if ((_IdNotaFiscalItemEntrada != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    _IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
        private long _IdNotaFiscalItemEntrada;

        // The [Key] attribute makes this int the identity of the entity. It matches the
        // PrimaryKeys entry on the class and is the only property mapped with IsKey = true. Its
        // metadata sets IsAutomaticSequency[true], and a new instance holds 0 until a value is
        // assigned.
        [DataMemberAttribute(IsRequired = true, Name = "IdNotaFiscalItemEntradaImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Nota Fiscal Item Entrada Imposto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")]
        public int IdNotaFiscalItemEntradaImposto
        {
            get
            {
                return _IdNotaFiscalItemEntradaImposto;
            }
            set
            {
                // A key change goes through the same setter, so reassigning the identity validates
                // and raises changing and changed notifications like any other member.
                if ((_IdNotaFiscalItemEntradaImposto != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntradaImposto", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntradaImposto");
                    _IdNotaFiscalItemEntradaImposto = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntradaImposto");
                }
            }
        }
        private int _IdNotaFiscalItemEntradaImposto;

        // A long? mapped to ID_IMPOSTO_REGRA as a foreign key into the LCF_IMPOSTO_REGRA set. Null
        // is a permitted in-memory state for it, unlike IdImposto.
        [DataMemberAttribute(Name = "IdRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "ID Regra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (ID Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"IdRegra\" : \"ID Imposto Regra\", \"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"IdRegra\" : true, \"CodSituacaoTributaria\" : true, \"IdImpostoCst\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int64>#IdRegra#true##12:0##ID Imposto Regra#0#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        public long? IdRegra
        {
            get
            {
                return _IdRegra;
            }
            set
            {
                if ((_IdRegra != value))
                {
                    this.ValidateProperty("IdRegra", value);
                    this.RaiseDataMemberChanging("IdRegra");
                    _IdRegra = value;
                    this.RaiseDataMemberChanged("IdRegra");
                }
            }
        }
        private long? _IdRegra;

        // A required bool shown as a CheckBox. A new instance starts false, and with
        // EmitDefaultValue = true the false value is still written when serialized. It maps to
        // INDICA_IMPOSTO_AGREGADO on this entity's own set.
        [DataMemberAttribute(IsRequired = true, Name = "IndicaImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Imposto Agregado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO")]
        public bool IndicaImpostoAgregado
        {
            get
            {
                return _IndicaImpostoAgregado;
            }
            set
            {
                // Only a change between true and false reaches validation and the notifications.
                if ((_IndicaImpostoAgregado != value))
                {
                    this.ValidateProperty("IndicaImpostoAgregado", value);
                    this.RaiseDataMemberChanging("IndicaImpostoAgregado");
                    _IndicaImpostoAgregado = value;
                    this.RaiseDataMemberChanged("IndicaImpostoAgregado");
                }
            }
        }
        private bool _IndicaImpostoAgregado;

        // A decimal? read through LCF_IMPOSTO_REGRA with the N10 format, so 33.3333333333 displays
        // with all ten decimals. Its metadata marks it not editable, and CreateMetaDataMaps gives
        // it no column map.
        [DataMemberAttribute(Name = "PorcReducaoAliquota", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "% Redução Aliquota", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA")]
        public decimal? PorcReducaoAliquota
        {
            get
            {
                return _PorcReducaoAliquota;
            }
            set
            {
                // The lifted comparison on decimal? treats null and 0m as different, but 5.0m and
                // 5.00m as equal, so the second case raises nothing.
                if ((_PorcReducaoAliquota != value))
                {
                    this.ValidateProperty("PorcReducaoAliquota", value);
                    this.RaiseDataMemberChanging("PorcReducaoAliquota");
                    _PorcReducaoAliquota = value;
                    this.RaiseDataMemberChanged("PorcReducaoAliquota");
                }
            }
        }
        private decimal? _PorcReducaoAliquota;

        // A required decimal with the N2 format, so 1234.5 displays as 1,234.50 under the
        // invariant culture. It maps to VALOR_BASE_IMPOSTO as a plain column, and nothing in this
        // class derives it from other properties.
        [DataMemberAttribute(IsRequired = true, Name = "ValorBaseImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Base de Cálculo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO")]
        public decimal ValorBaseImposto
        {
            get
            {
                return _ValorBaseImposto;
            }
            set
            {
                if ((_ValorBaseImposto != value))
                {
                    this.ValidateProperty("ValorBaseImposto", value);
                    this.RaiseDataMemberChanging("ValorBaseImposto");
                    _ValorBaseImposto = value;
                    this.RaiseDataMemberChanged("ValorBaseImposto");
                }
            }
        }
        private decimal _ValorBaseImposto;

        // Stored on its own: setting ValorBaseImposto or AliquotaImposto does not recompute this
        // value anywhere in this class. It maps to the VALOR_IMPOSTO column of this set.
        [DataMemberAttribute(IsRequired = true, Name = "ValorImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Imposto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPointAttribute("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO")]
        public decimal ValorImposto
        {
            get
            {
                return _ValorImposto;
            }
            set
            {
                if ((_ValorImposto != value))
                {
                    this.ValidateProperty("ValorImposto", value);
                    this.RaiseDataMemberChanging("ValorImposto");
                    _ValorImposto = value;
                    this.RaiseDataMemberChanged("ValorImposto");
                }
            }
        }
        private decimal _ValorImposto;

        // The navigation to the parent invoice. XmlIgnore and SoapIgnore exclude it from
        // XmlSerializer and SOAP output, but it remains a data member and carries IncludeAttribute
        // for the domain-service layer. The association joins this IdNotaFiscalEntrada to the
        // parent's IdNotaFiscalEntrada, and IsForeignKey = true puts the foreign key on this side.
        [DataMemberAttribute(Name = "LnfNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [IncludeAttribute]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [AssociationAttribute("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaImposto", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            get
            {
                return _LnfNotaFiscalEntrada;
            }
            // Unlike the scalar setters, this one skips ValidateProperty and the changing and
            // changed member events, and raises only RaisePropertyChanged after assigning. It does
            // not update IdNotaFiscalEntrada, so the key and the navigation can disagree until one
            // is set to match the other.
            set
            {
                if ((_LnfNotaFiscalEntrada != value))
                {
                    _LnfNotaFiscalEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }
        // Stays null until LoadParent or a caller assigns it. Nothing else in this class fills it.
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;

        // Starts from the list produced by the base class and adds this entity's
        // property-to-column maps to the entry for
        // BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO. It returns that same list
        // object.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var mapResults = base.CreateMetaDataMaps();
            // The entry is matched by exact string equality on QualifiedEntitySetName. When
            // several entries match, only the first receives the maps below.
            var map = mapResults
                .Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")
                .FirstOrDefault  ();
            // When the base list has no entry for this set, one is created and appended, so the
            // maps below always have an entry to go into.
            if (map == null)
            {
                // The new entry sets CheckExistence = false, EdmEntityType to the BM type
                // LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, and the same set name used in the Where
                // above.
                map = new EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO),
                        QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"
                    };
                mapResults.Add(map);
            }
            
            // Eight maps are appended after whatever the entry already holds, each pairing a C#
            // property (Source) with a column (Target). Plain columns of this set, such as
            // VALOR_IMPOSTO here, carry this set's name and relation with IsFK = false.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO", Source = "ValorImposto", Target = "VALOR_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO", Source = "ValorBaseImposto", Target = "VALOR_BASE_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            // A foreign-key map carries the related set's name, here LCF_IMPOSTO, in both
            // QualifiedEntitySetName and RelationPropertyName, with IsFK = true. That pair is what
            // sets it apart from the plain-column maps.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO", Source="IdImposto", Target="ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO", Source = "IndicaImpostoAgregado", Target = "INDICA_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            // IdRegra is the only nullable property among the three foreign keys mapped here.
            // IdImposto and IdNotaFiscalItemEntrada are non-nullable.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source="IdRegra", Target="ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // The only map with IsKey = true. It names this entity's own set because the primary
            // key belongs to this entity and not to a relation.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", Source="IdNotaFiscalItemEntradaImposto", Target="ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO" });
            // The last foreign key links each row to its invoice item. Properties whose EdmKey
            // runs through a related entity, such as DescImposto, CodClassTrib or
            // IdNotaFiscalEntrada, get no map here.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source="IdNotaFiscalItemEntrada", Target="ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
       
            // The returned list is the one obtained from the base, now holding the updated or
            // newly added entry for this set.
            return mapResults;
        }
    }
}
