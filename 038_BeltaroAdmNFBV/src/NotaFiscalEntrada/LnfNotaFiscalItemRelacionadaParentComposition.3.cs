/*
 * Extends LnfNotaFiscalItemRelacionadaParentComposition with entity metadata, amount and code
 * properties, and label lookups. CreateMetaDataMaps takes the list built by the base class. It
 * finds or adds the entry for the BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RELACIONADA entity
 * set, then appends column maps for three plain columns, the key and two foreign keys. The value
 * properties all share one setter sequence: an equal value is ignored; otherwise the value is
 * validated, a changing notice is raised, the backing field is written and a changed notice
 * follows. Two string properties turn a stored code into a label by looking up its text form in a
 * dictionary returned by a domain class's GetValues method.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Tools;
    using Beltaro.Data;

    using Beltaro.LinqExtensions;
    using System.Data.Common;
    
    public partial class LnfNotaFiscalItemRelacionadaParentComposition {
    
    /// <summary>
    /// Hands back the dictionary from LX_FINALIDADE_EMISSAO_NF.GetValues as it comes; its keys are
    /// strings, so a numeric code must first be turned into text, for example 1 into "1", the way
    /// LxDoctoRelacionadoName does with its own domain before looking up a label.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> GetLxFinalidadeEmissaoNfValues() {
            return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
    }

        /// <summary>
        /// Builds on the base class's map list instead of replacing it, so every map the base
        /// produced is also returned; the work here is only to make sure one entry for the
        /// item-relation entity set exists and then to extend that entry's PropertiesMap with this
        /// entity's columns.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            
	            // Picks the first map whose QualifiedEntitySetName matches the literal exactly
	            // (ordinal, case-sensitive string equality); if the base list held more than one
	            // such map, only the first one would receive the column maps added below.
	            Beltaro.Data.EdmEntityMetaData __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(maps, e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RELACIONADA"));
	            // When the base supplied no entry for this set, a new one is made with
	            // CheckExistence false and the entity type
	            // Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RELACIONADA. It is added to the
	            // list so the caller receives it; without the Add, the column maps below would go
	            // onto an object the returned list does not contain.
	            if (__EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA == null) {
	                var map = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RELACIONADA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RELACIONADA" };
	                __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA = map;
	                maps.Add(__EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA);
	            }
	
            // Each map pairs Source, the property name on this class, with Target, the column
            // name, under an EdmKey of the form table.column. This map and the next two are
            // ordinary columns: NoUpdatable, IsKey and IsFK are all false, and their set name is
            // this entity's own.
            __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO", Source = "LxTipoNfRelacao", Target = "LX_TIPO_NF_RELACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RELACIONADA"});
            __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO", Source = "LxDoctoRelacionado", Target = "LX_DOCTO_RELACIONADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RELACIONADA"});
            // QtdeItemRelacionada maps to QTDE_ITEM_RELACIONADA in the same way as the two code
            // columns above; the order of these Add calls is the order in which the maps sit in
            // PropertiesMap.
            __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA", Source = "QtdeItemRelacionada", Target = "QTDE_ITEM_RELACIONADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RELACIONADA"});
            // The only map in this method with IsKey true, tying IdNotaFiscalItemRelacionada to
            // the ID_NOTA_FISCAL_ITEM_RELACIONADA column; NoUpdatable is still false here, the
            // same as for the plain columns.
            __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA", Source = "IdNotaFiscalItemRelacionada", Target = "ID_NOTA_FISCAL_ITEM_RELACIONADA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RELACIONADA"});  
	            
            // Foreign key to the parent relation. The EdmKey has three parts: owning table,
            // related table and column. Unlike the maps above, QualifiedEntitySetName and
            // RelationPropertyName name the related set LNF_NOTA_FISCAL_RELACIONADA, though the
            // map itself is stored in this entity's PropertiesMap.
            __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA", Source = "IdNotaFiscalRelacionada", Target = "ID_NOTA_FISCAL_RELACIONADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RELACIONADA", RelationPropertyName = "LNF_NOTA_FISCAL_RELACIONADA"});
	            
            // Second foreign key, built the same way, linking IdNotaFiscalItemEntrada to
            // ID_NOTA_FISCAL_ITEM_ENTRADA of LNF_NOTA_FISCAL_ITEM_ENTRADA; the FilterDataKey texts
            // on the amount properties below begin with the same
            // LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA path.
            __EdmEntityMetaDataLNF_NOTA_FISCAL_ITEM_RELACIONADA.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"});

            // Returns the very list instance the base method produced, now with at most one extra
            // entry and with six more column maps on the item-relation entry.
            return maps;
        }
            
        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Tipo de Nota de Crédito]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.LX_TIPO_NOTA_CREDITO]
        /// @@DataFormatString[]
        /// @@IsEditable[true]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[ComboBox]
        /// @@Precision[0:0]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[LX_TIPO_NOTA_CREDITO]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "LxTipoNotaCredito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo de Nota de Crédito", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
        public System.Nullable<short> LxTipoNotaCredito {
            // Plain read of the backing field with no lookup, default or conversion; the
            // attributes above only describe how the value is labelled and serialized.
            get {
                return this._LxTipoNotaCredito;
            }
            // The guard uses the lifted != of Nullable<short>: null to null or 3 to 3 does
            // nothing, while null to 3 or 3 to null runs validation and both notifications.
            set {
                if (this._LxTipoNotaCredito != value) {
                    // ValidateProperty receives the incoming value while the field still holds the
                    // old one, and it is called before RaiseDataMemberChanging, so the changing
                    // notice is never raised before validation has been invoked.
                    this.ValidateProperty("LxTipoNotaCredito", value);
                    this.RaiseDataMemberChanging("LxTipoNotaCredito");
                    // The write sits between the two notices, so the order of these three calls
                    // decides what each notice observes: the field holds the old value at the
                    // changing call and the new value at the changed call.
                    this._LxTipoNotaCredito = value;
                    this.RaiseDataMemberChanged("LxTipoNotaCredito");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[(+)Valor Total dos Produtos]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[0]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[0]
        /// @@DataFormatString[N2]
        /// @@IsEditable[false]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[false]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "ValorTotalProduto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "(+)Valor Total dos Produtos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorTotalProduto {
            // ValorTotalProduto is the only non-nullable amount in this class, so a read always
            // yields a decimal, and its DataMember attribute is the only one among the amounts
            // that sets IsRequired to true.
            get {
                return this._ValorTotalProduto;
            }
            set {
                // Decimal equality ignores trailing zeros: with 10.5 stored, assigning 10.50
                // compares equal, so the field keeps the scale of 10.5 and no validation or
                // notification happens.
                if (this._ValorTotalProduto != value) {
                    this.ValidateProperty("ValorTotalProduto", value);
                    this.RaiseDataMemberChanging("ValorTotalProduto");
                    this._ValorTotalProduto = value;
                    this.RaiseDataMemberChanged("ValorTotalProduto");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[(=)Total da Nota Fiscal]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_TOTAL_NF]
        /// @@DataFormatString[N2]
        /// @@IsEditable[false]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "(=)Total da Nota Fiscal", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public Nullable<decimal> ValorTotalNf {
            // Returns whatever was last stored; despite the total in its display name, the getter
            // computes nothing from ValorTotalProduto, freight, insurance, expenses or discount
            // held by this class.
            get {
                return this._ValorTotalNf;
            }
            set {
                // For Nullable<decimal>, null and 0 are different values: replacing null with 0
                // fires validation and both notices, while replacing 0 with 0.00 does not.
                if (this._ValorTotalNf != value) {
                    this.ValidateProperty("ValorTotalNf", value);
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Valor Total]
        /// @@Description[]
        /// @@DefaultValue[0]
        /// @@EdmKey[0]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[0]
        /// @@DataFormatString[]
        /// @@IsEditable[false]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Valor Total", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Nullable<decimal> ValorTotal {
            // The metadata text gives DefaultValue[0], but the getter itself supplies no default;
            // it returns the field exactly as it stands.
            get {
                return this._ValorTotal;
            }
            set {
                // The literal "ValorTotal" passed to all three calls is the name the validation
                // and notifications carry; if the property is renamed, these strings must be
                // changed along with it, or notices will report a name the property no longer has.
                if (this._ValorTotal != value) {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Seguro]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO]
        /// @@DataFormatString[N2]
        /// @@IsEditable[false]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Seguro", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO")]
        public Nullable<decimal> ValorSeguro {
            // Direct read of the field; the FilterDataKey in the attributes points through the
            // item-entrada relation to VALOR_SEGURO, but that path is metadata only and is not
            // consulted here.
            get {
                return this._ValorSeguro;
            }
            set {
                // Same equality guard as the other amounts: assigning the amount already held is a
                // no-op, so code that relies on a changed notice to refresh dependent values gets
                // none for a repeated value.
                if (this._ValorSeguro != value) {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Frete]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE]
        /// @@DataFormatString[N2]
        /// @@IsEditable[false]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Frete", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE")]
        public Nullable<decimal> ValorFrete {
            // Returns the stored freight amount unchanged; the getter does not round or reformat
            // the value, even though the metadata asks for N2 formatting with precision 15:2.
            get {
                return this._ValorFrete;
            }
            set {
                // Precision 15:2 in the metadata is not enforced by this guard or by the
                // assignment; a value such as 1.005 is compared and stored as given, unless
                // ValidateProperty acts on it.
                if (this._ValorFrete != value) {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Despesa]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA]
        /// @@DataFormatString[N2]
        /// @@IsEditable[false]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Despesa", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA")]
        public Nullable<decimal> ValorDespesa {
            // Plain read; the expense amount is kept independently of the other amounts, with
            // nothing here summing or cross-checking them.
            get {
                return this._ValorDespesa;
            }
            set {
                // Follows the shared order of validate, changing notice, write, changed notice;
                // moving the write before RaiseDataMemberChanging would let changing handlers see
                // the new value early.
                if (this._ValorDespesa != value) {
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    this.RaiseDataMemberChanged("ValorDespesa");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[(-)Desconto da Nota Fiscal]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF]
        /// @@DataFormatString[N2]
        /// @@IsEditable[true]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "(-)Desconto da Nota Fiscal", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF")]
        public Nullable<decimal> ValorDescontoNf {
            // Returns the stored discount amount; the getter does not apply a sign, whatever the
            // (-) in the display name suggests.
            get {
                return this._ValorDescontoNf;
            }
            set {
                // Of all the amount properties here, only this one carries IsEditable[true] in its
                // FunctionalPoint text; the setter itself treats it exactly like the others.
                if (this._ValorDescontoNf != value) {
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    this.RaiseDataMemberChanged("ValorDescontoNf");

                    }
                }
        }
        

        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Imposto Agregado]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO]
        /// @@DataFormatString[N2]
        /// @@IsEditable[false]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[true]
        /// @@ObjectClass[NumericTextBox]
        /// @@Precision[15:2]
        /// @@RelationDisplayProperty[]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Imposto Agregado", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        public Nullable<decimal> ValorImpostoAgregado {
            // Reads the aggregated tax amount straight from the field; a null means no value has
            // been set or null was assigned, and it is not treated as zero.
            get {
                return this._ValorImpostoAgregado;
            }
            set {
                // Same guard and call order as the other nullable amounts; a move from null to 0
                // counts as a change, while a move from 0 to 0.00 does not.
                if (this._ValorImpostoAgregado != value) {
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");

                    }
                }
        }
        
        /// <summary>
        /// Fetches the LX_DOCTO_RELACIONADO code-to-label dictionary; LxDoctoRelacionadoName calls
        /// it on each read where a code is present, so the dictionary is fetched again on every
        /// such read.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxDoctoRelacionadoValues() {
            return Beltaro.Adm.NF.BV.Domains.LX_DOCTO_RELACIONADO.GetValues();
        }
    
        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Documento Relacionado]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[1]
        /// @@DataFormatString[]
        /// @@IsEditable[true]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[false]
        /// @@ObjectClass[ComboBox]
        /// @@Precision[0]
        /// @@RelationDisplayProperty[ComboBoxText]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[LX_DOCTO_RELACIONADO]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxDoctoRelacionadoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Documento Relacionado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxDoctoRelacionadoName {
            // The label is derived from LxDoctoRelacionado on every read and written into
            // _lxDoctoRelacionadoName before being returned, so that field holds the last computed
            // label rather than state of its own.
            get {
                  // IsNull() on the code chooses the empty case; when it reports no code, the
                  // label is set to an empty string and the dictionary is not fetched.
                  if (this.LxDoctoRelacionado.IsNull()) {
                     this._lxDoctoRelacionadoName = string.Empty;
                               }
                else {
                    // The code is turned into text with ToString, so a lookup succeeds only if the
                    // domain's keys use the same text form; for example, code 2 looks up the key
                    // "2".
                    string key = this.LxDoctoRelacionado.ToString();
                    System.Collections.Generic.Dictionary<string, string> values = this.GetLxDoctoRelacionadoValues();
                    // ContainsKey guards the indexer, so a code missing from the dictionary yields
                    // an empty label instead of a KeyNotFoundException. With {"2": label}, a code
                    // of 2 returns that label and a code of 5 returns an empty string.
                    string label = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The comparison only skips a redundant write; either way, the field equals
                    // label once this line has run.
                    if (label != this._lxDoctoRelacionadoName) this._lxDoctoRelacionadoName = label;
                }
                // Both branches have just overwritten the field, so the text returned never
                // reflects a value assigned through the setter.
                return this._lxDoctoRelacionadoName;
            }
            set {
                // Stores the text with no validation and no notifications; the next read replaces
                // it with the label derived from LxDoctoRelacionado, so assigning here does not
                // change what readers get.
                this._lxDoctoRelacionadoName = value;
            }
        }
        
        /// <summary>
        /// Fetches the LX_TIPO_NF_RELACAO code-to-label dictionary for LxTipoNfRelacaoName; the
        /// code it translates is LxTipoNfRelacao, which CreateMetaDataMaps maps to the
        /// LX_TIPO_NF_RELACAO column.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoNfRelacaoValues() {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NF_RELACAO.GetValues();
        }
    
        /// <summary>
        /// @@Id[]
        /// @@DisplayName[Tipo de Documento]
        /// @@Description[]
        /// @@DefaultValue[]
        /// @@EdmKey[]
        /// @@EdmKeyValue[]
        /// @@FilterDataKey[1]
        /// @@DataFormatString[]
        /// @@IsEditable[true]
        /// @@IsQueryable[false]
        /// @@AggregationFunction[None]
        /// @@IsMeasure[false]
        /// @@CustomMediaTable[]
        /// @@Mask[]
        /// @@MaskType[]
        /// @@Expression[]
        /// @@OrderBySequence[-1]
        /// @@OrderByOrientation[]
        /// @@IsAbstractCalculatedField[false]
        /// @@IsAutomaticSequency[false]
        /// @@IsNull[false]
        /// @@ObjectClass[ComboBox]
        /// @@Precision[0]
        /// @@RelationDisplayProperty[ComboBoxText]
        /// @@RelationForecastEnabled[]
        /// @@KpiName[]
        /// @@KpiRelatedAttribute[]
        /// @@ExcludedAsFilter[true]
        /// @@DomainName[]
        /// @@ConnectedField[]
        /// @@BelongsToKey[]
        /// @@ConnectedRelatedField[]
        /// @@IsSuggestion[false]
        /// @@LookUpInfo[]
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false, Name = "LxTipoNfRelacaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoNfRelacaoName {
            // Same derivation as LxDoctoRelacionadoName, but driven by LxTipoNfRelacao: each read
            // recomputes the label and stores it in _lxTipoNfRelacaoName before returning it.
            get {
                  // An absent code, as reported by IsNull(), gives an empty label at once, without
                  // calling GetLxTipoNfRelacaoValues.
                  if (this.LxTipoNfRelacao.IsNull()) {
                     this._lxTipoNfRelacaoName = string.Empty;
                               }
                else {
                    // The lookup key is the code's ToString text, so code 1 is looked up as "1"; a
                    // key with a different text form would not match.
                    string key = this.LxTipoNfRelacao.ToString();
                    System.Collections.Generic.Dictionary<string, string> values = this.GetLxTipoNfRelacaoValues();
                    // An unknown code returns an empty string rather than throwing, so a code
                    // outside the domain shows as a blank label and raises no error.
                    string label = values.ContainsKey(key) ? values[key] : string.Empty;
                    if (label != this._lxTipoNfRelacaoName) this._lxTipoNfRelacaoName = label;
                }
                // The field has been overwritten in both branches, so the result always matches
                // the current LxTipoNfRelacao, whatever was last stored through the setter.
                return this._lxTipoNfRelacaoName;
            }
            set {
                // Accepts any text without checks or notifications; it is replaced with the
                // derived label on the next read of the getter.
                this._lxTipoNfRelacaoName = value;
            }
        }
    
    }

}
