/*
 * Describes one item of a tax formula as a serializable entity that a domain service can publish,
 * edit and query. Each item holds a numeric input, a field code, operators and separators, a tax
 * reference and a sort position, and each item belongs to one parent formula through IdFormula.
 * Every data property setter follows the same pattern: validate, raise changing, store, raise
 * changed, and it does so only when the value really differs. CreateMetaDataMaps ties each
 * property to a column of the LCF_FORMULA_ITEM store entity. OnSearchingReplacement builds the
 * query that fills these objects, and LoadParent fetches the parent formula on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Transactions;
using System.Data;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.FormulaImposto
{
    #region LcfFormulaItem Entity Class
    /// <summary>
    /// Class that represents the Entity LcfFormulaItem 
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens Fórmula];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LCF_FORMULA_ITEM_LISTA as #Alias#];EdmEntityName[LCF_FORMULA_ITEM];EntityRelations[LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[LCF_FORMULA];IsIQueryable[true]")]
    [BeltaroPublicationView(
       EdmName="Beltaro.Federado.BM.BeltaroFederado",PrimaryKeys="LCF_FORMULA_ITEM.ID_FORMULA_ITEM",IsUpdatable=false)]
    [DataContract(IsReference=false,Name="LcfFormulaItem")]
    public class LcfFormulaItem: Entity
    {

        #region Private Field

        #region CodImposto
        /// <summary>
        /// Tax code read from the related LCF_IMPOSTO row; OnSearchingReplacement fills it through
        /// that navigation, and CreateMetaDataMaps gives it no column map of its own.
        /// </summary>
        private string _CodImposto;
        #endregion

        #region DescImposto
        private string _DescImposto;
        #endregion

        #region EntradaNumerica
        /// <summary>
        /// Nullable, so an item can carry no numeric input at all; the setter compares with lifted
        /// equality, so null to null counts as no change.
        /// </summary>
        private Nullable<int> _EntradaNumerica;
        #endregion

        #region IdFormula
        /// <summary>
        /// Non-nullable foreign key to the parent formula; it stays 0 until it is set, and
        /// LoadParent searches with whatever value it holds at call time.
        /// </summary>
        private int _IdFormula;
        #endregion

        #region IdFormulaItem
        /// <summary>
        /// Primary key of the item; it is the only property marked [Key] and the only map entry
        /// with IsKey set in CreateMetaDataMaps.
        /// </summary>
        private int _IdFormulaItem;
        #endregion

        #region IdImposto
        /// <summary>
        /// Nullable short foreign key to LCF_IMPOSTO; null means the item references no tax.
        /// </summary>
        private Nullable<short> _IdImposto;
        #endregion

        #region IncideAposBase
        /// <summary>
        /// Plain bool that is required in the data contract, so it always has a value (false by
        /// default), unlike the nullable numeric fields.
        /// </summary>
        private bool _IncideAposBase;
        #endregion

        #region LxCampo
        /// <summary>
        /// Holds a key of the LX_CAMPO domain; LxCampoName turns it into display text.
        /// </summary>
        private string _LxCampo;
        #endregion

        #region LxOperador
        private string _LxOperador;
        #endregion

        #region LxOperadorSeparador
        private string _LxOperadorSeparador;
        #endregion

        #region LxSeparador
        private string _LxSeparador;
        #endregion

        #region Ordem
        /// <summary>
        /// Nullable sort position; OnSearchingReplacement orders its results ascending by this
        /// value.
        /// </summary>
        private Nullable<short> _Ordem;
        #endregion

        #region LcfFormula
        /// <summary>
        /// Parent formula object; it is not part of the search projection, so it stays null until
        /// LoadParent runs or a caller assigns it.
        /// </summary>
        private LcfFormula _LcfFormula;
        #endregion

        #endregion

        #region LoadParent
        /// <summary>
        /// Loads the parent formula by matching its IdFormula against this item's IdFormula, and
        /// replaces LcfFormula with the first match or with null when nothing matches. Set
        /// IdFormula before calling: with the default 0 the search looks for formula 0. Example:
        /// IdFormula = 12 builds the criterion IdFormula == 12 and stores the formula returned for
        /// it.
        /// </summary>
        public void LoadParent(FormulaImpostoDomainService context)
        {
            #region Unidirecional

            // The service method takes a list of criteria, so even this single condition goes into
            // a list.
            List<EntitySearch> entityList = new List<EntitySearch>();
            EntitySearch filter = new EntitySearch("LcfFormula");
            // Three expressions form one criterion: the property name, the comparison operator and
            // the value; they are added in that order.
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFormula"));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Governor, "=="));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SearchValue, this.IdFormula));
            entityList.Add(filter);

            // The context method takes its criteria as a string, so the list is serialized here
            // with the shared SerializationManager before the call.
            string entitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityList);

            // The method name says the formula comes back without associations, so the loaded
            // parent does not fill its own child collections; FirstOrDefault leaves null when the
            // search returns nothing.
            this.LcfFormula = context.GetLcfFormulaByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
            #endregion
        } 

        #endregion

        #region GetFlatEntities
        /// <summary>
        /// Returns a new list that holds only this entity, because no child collections live on
        /// this type; subclasses may override it to add related objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntityList = new List<object> {
                this
            };

            return flatEntityList;
        }
        #endregion

        #region ResetDetails
        /// <summary>
        /// Empty because the item has no detail collections to clear; it is virtual so derived
        /// types can reset their own.
        /// </summary>
        public virtual void ResetDetails()
        {
         

        }
        #endregion

        #region Campos

        #region CodImposto
        /// <summary>
        /// Length 5 matches Precision[5:0]; the FunctionalPoint text sets up a lookup on
        /// LCF_IMPOSTO that shows CodImposto and DescImposto together with a hidden IdImposto.
        /// </summary>
        [DataMember(Name = "CodImposto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 4, GroupName = "", AutoGenerateField = true, Description = "", Name = "Código Imposto", ResourceType = null)]
        [BeltaroStringLength((int)5)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LCF_IMPOSTO.COD_IMPOSTO",IsSuggestion=false,LookUpInfo= "System.String#CodImposto#false##5:0##Código#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.FormulaImposto#IQueryable###true#false")]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Código Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{""CodImposto"" : ""Código"", ""DescImposto"" : ""Descrição"", ""IdImposto"" : ""Id""}];LookUpColumns[{""CodImposto"" : true, ""DescImposto"" : true, ""IdImposto"" : false}];FilterDataKey[LCF_FORMULA_ITEM.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        public string CodImposto
        {
            get
            {
                return this._CodImposto;
            }
            set
            {
                // The equality check skips validation and both notifications when the value is
                // unchanged, so assigning the same code again raises no events.
                if (this._CodImposto != value)
                {
                    // Validation runs before the changing notification and before the store, so
                    // the field keeps its old value if ValidateProperty stops the assignment with
                    // an exception.
                    this.ValidateProperty("CodImposto", value);
                    this.RaiseDataMemberChanging("CodImposto");
                    this._CodImposto = value;
                    this.RaiseDataMemberChanged("CodImposto");
                }
            }
        }
        #endregion

        #region DescImposto
        /// <summary>
        /// Length 25 matches Precision[25:0]; it uses the same LookUpLcfImposto lookup as
        /// CodImposto, so choosing a tax in either field gives the same three columns.
        /// </summary>
        [DataMember(Name = "DescImposto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 6, GroupName = "", AutoGenerateField = true, Description = "", Name = "Imposto", ResourceType = null)]
        [BeltaroStringLength((int)25)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LCF_IMPOSTO.DESC_IMPOSTO",IsSuggestion=false,LookUpInfo="System.String#DescImposto#false##25:0##Descrição#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.FormulaImposto#IQueryable###true#false")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{""CodImposto"" : ""Código"", ""DescImposto"" : ""Descrição"", ""IdImposto"" : ""Id""}];LookUpColumns[{""CodImposto"" : true, ""DescImposto"" : true, ""IdImposto"" : false}];FilterDataKey[LCF_FORMULA_ITEM.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        public string DescImposto
        {
            get
            {
                return this._DescImposto;
            }
            set
            {
                if (this._DescImposto != value)
                {
                    this.ValidateProperty("DescImposto", value);
                    this.RaiseDataMemberChanging("DescImposto");
                    this._DescImposto = value;
                    this.RaiseDataMemberChanged("DescImposto");
                }
            }
        }
        #endregion

        #region EntradaNumerica
        /// <summary>
        /// Numeric input of the item, edited as a NumericTextBox, with no length attribute because
        /// it is an int.
        /// </summary>
        [DataMember(Name = "EntradaNumerica", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 1, GroupName = "", AutoGenerateField = true, Description = "", Name = "Entrada Numerica", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.ENTRADA_NUMERICA",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.ENTRADA_NUMERICA];IsMeasure[false]")]
        public Nullable<int> EntradaNumerica
        {
            get
            {
                return this._EntradaNumerica;
            }
            set
            {
                // Comparing int? values: null to null is equal and skips the setter body, while
                // null to 5 is unequal and goes through validation and both events.
                if (this._EntradaNumerica != value)
                {
                    this.ValidateProperty("EntradaNumerica", value);
                    this.RaiseDataMemberChanging("EntradaNumerica");
                    this._EntradaNumerica = value;
                    this.RaiseDataMemberChanged("EntradaNumerica");
                }
            }
        }
        #endregion

        #region IdFormula
        /// <summary>
        /// IsRequired on the data contract goes with the non-nullable int; the key maps to
        /// LCF_FORMULA_ITEM.LCF_FORMULA.ID_FORMULA, the same EdmKey as the foreign-key entry in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFormula", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 2, GroupName = "", AutoGenerateField = true, Description = "", Name = "Id. Fórmula", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LCF_FORMULA.ID_FORMULA",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.LCF_FORMULA.ID_FORMULA];IsMeasure[false]")]
        public int IdFormula
        {
            get
            {
                return this._IdFormula;
            }
            set
            {
                if (this._IdFormula != value)
                {
                    this.ValidateProperty("IdFormula", value);
                    this.RaiseDataMemberChanging("IdFormula");
                    this._IdFormula = value;
                    this.RaiseDataMemberChanged("IdFormula");
                }
            }
        }
        #endregion

        #region IdFormulaItem
        /// <summary>
        /// Marked [Key] and IsAutomaticSequency[true], and named as the primary key in the class's
        /// BeltaroPublicationView attribute.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFormulaItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 1, GroupName = "", AutoGenerateField = true, Description = "", Name = "Id. Formula Imposto 2 ", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.ID_FORMULA_ITEM",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.ID_FORMULA_ITEM];IsMeasure[false]")]
        [Key()]
        public int IdFormulaItem
        {
            get
            {
                return this._IdFormulaItem;
            }
            set
            {
                if (this._IdFormulaItem != value)
                {
                    this.ValidateProperty("IdFormulaItem", value);
                    this.RaiseDataMemberChanging("IdFormulaItem");
                    this._IdFormulaItem = value;
                    this.RaiseDataMemberChanged("IdFormulaItem");
                }
            }
        }
        #endregion

        #region IdImposto
        /// <summary>
        /// The setter takes a nullable short, while the lookup info declares Nullable&lt;Int16&gt;
        /// with width 6 and FunctionalPoint declares Precision[3:0]; the value is the key used to
        /// join LCF_IMPOSTO.
        /// </summary>
        [DataMember(Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 7, GroupName = "", AutoGenerateField = true, Description = "", Name = "Id. Imposto", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LCF_IMPOSTO.ID_IMPOSTO",IsSuggestion=false,LookUpInfo="System.Nullable<Int16>#IdImposto#true##6:0##Id#2#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.FormulaImposto#IQueryable###true#false")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Id. Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{""CodImposto"" : ""Código"", ""DescImposto"" : ""Descrição"", ""IdImposto"" : ""Id""}];LookUpColumns[{""CodImposto"" : true, ""DescImposto"" : true, ""IdImposto"" : false}];FilterDataKey[LCF_FORMULA_ITEM.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        public Nullable<short> IdImposto
        {
            get
            {
                return this._IdImposto;
            }
            set
            {
                if (this._IdImposto != value)
                {
                    this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
                    this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        #endregion

        #region IncideAposBase
        /// <summary>
        /// Shown as a CheckBox and required on the contract; the same change check applies, so
        /// setting false on a new item raises no events.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IncideAposBase", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 2, GroupName = "", AutoGenerateField = true, Description = "", Name = "Incide pós Base", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.INCIDE_APOS_BASE",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.INCIDE_APOS_BASE];IsMeasure[false]")]
        public bool IncideAposBase
        {
            get
            {
                return this._IncideAposBase;
            }
            set
            {
                if (this._IncideAposBase != value)
                {
                    this.ValidateProperty("IncideAposBase", value);
                    this.RaiseDataMemberChanging("IncideAposBase");
                    this._IncideAposBase = value;
                    this.RaiseDataMemberChanged("IncideAposBase");
                }
            }
        }
        #endregion

        #region LxCampo
        /// <summary>
        /// Up to 100 characters, chosen from a ComboBox bound to the LX_CAMPO domain, which
        /// LxCampoName also reads.
        /// </summary>
        [DataMember(Name = "LxCampo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 2, GroupName = "", AutoGenerateField = true, Description = "", Name = "Campo", ResourceType = null)]
        [BeltaroStringLength((int)100)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LX_CAMPO",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_CAMPO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.LX_CAMPO];IsMeasure[false]")]
        public string LxCampo
        {
            get
            {
                return this._LxCampo;
            }
            set
            {
                if (this._LxCampo != value)
                {
                    this.ValidateProperty("LxCampo", value);
                    this.RaiseDataMemberChanging("LxCampo");
                    this._LxCampo = value;
                    this.RaiseDataMemberChanged("LxCampo");
                }
            }
        }
        #endregion

        #region LxOperador
        /// <summary>
        /// One-character code from the LX_OPERADOR domain, which LxOperadorSeparador shares.
        /// </summary>
        [DataMember(Name = "LxOperador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 3, GroupName = "", AutoGenerateField = true, Description = "", Name = "Operador", ResourceType = null)]
        [BeltaroStringLength((int)1)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LX_OPERADOR",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_OPERADOR];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.LX_OPERADOR];IsMeasure[false]")]
        public string LxOperador
        {
            get
            {
                return this._LxOperador;
            }
            set
            {
                if (this._LxOperador != value)
                {
                    this.ValidateProperty("LxOperador", value);
                    this.RaiseDataMemberChanging("LxOperador");
                    this._LxOperador = value;
                    this.RaiseDataMemberChanged("LxOperador");
                }
            }
        }
        #endregion

        #region LxOperadorSeparador
        /// <summary>
        /// Operator taken from the LX_OPERADOR domain, the same one as LxOperador; the display text
        /// is in the attribute's Description.
        /// </summary>
        [DataMember(Name = "LxOperadorSeparador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 4, GroupName = "", AutoGenerateField = true, Description = "Operação que será utilizada na Expressão Matemática após separador. Ex:  (x + y) /", Name = "Operador antes Separador", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LX_OPERADOR_SEPARADOR",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_OPERADOR];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.LX_OPERADOR_SEPARADOR];IsMeasure[false]")]
        public string LxOperadorSeparador
        {
            get
            {
                return this._LxOperadorSeparador;
            }
            set
            {
                if (this._LxOperadorSeparador != value)
                {
                    this.ValidateProperty("LxOperadorSeparador", value);
                    this.RaiseDataMemberChanging("LxOperadorSeparador");
                    this._LxOperadorSeparador = value;
                    this.RaiseDataMemberChanged("LxOperadorSeparador");
                }
            }
        }
        #endregion

        #region LxSeparador
        /// <summary>
        /// Separator code from the LX_SEPARADOR_EXPRESSAO domain; unlike LxOperador it has no
        /// BeltaroStringLength attribute, only Precision[1:0] in its FunctionalPoint.
        /// </summary>
        [DataMember(Name = "LxSeparador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 5, GroupName = "", AutoGenerateField = true, Description = "Separador matemático para compor a expressão. Exemplo:  (", Name = "Separador", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.LX_SEPARADOR",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_SEPARADOR_EXPRESSAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.LX_SEPARADOR];IsMeasure[false]")]
        public string LxSeparador
        {
            get
            {
                return this._LxSeparador;
            }
            set
            {
                if (this._LxSeparador != value)
                {
                    this.ValidateProperty("LxSeparador", value);
                    this.RaiseDataMemberChanging("LxSeparador");
                    this._LxSeparador = value;
                    this.RaiseDataMemberChanged("LxSeparador");
                }
            }
        }
        #endregion

        #region Ordem
        /// <summary>
        /// Nullable position; OnSearchingReplacement sorts by it, so changing it changes where the
        /// item appears in query results.
        /// </summary>
        [DataMember(Name = "Ordem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 6, GroupName = "", AutoGenerateField = true, Description = "", Name = "Ordem", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroPublicationField(EdmKey="LCF_FORMULA_ITEM.ORDEM",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_FORMULA_ITEM.ORDEM];IsMeasure[false]")]
        public Nullable<short> Ordem
        {
            get
            {
                return this._Ordem;
            }
            set
            {
                if (this._Ordem != value)
                {
                    this.ValidateProperty("Ordem", value);
                    this.RaiseDataMemberChanging("Ordem");
                    this._Ordem = value;
                    this.RaiseDataMemberChanged("Ordem");
                }
            }
        }
        #endregion

        #region LcfFormula
        /// <summary>
        /// Navigation to the parent, linked through IdFormula on both sides by the
        /// FK_LcfFormula_LcfFormulaItem association; [Include] marks it to travel with the item.
        /// </summary>
        [DataMember(Name = "LcfFormula", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LcfFormula_LcfFormulaItem", "IdFormula", "IdFormula", IsForeignKey=true)]
        public LcfFormula LcfFormula
        {
            get
            {
                return this._LcfFormula;
            }
            set
            {
                // Reference comparison: a different LcfFormula instance with the same data still
                // counts as a change.
                if ((this._LcfFormula != value))
                {
                	this._LcfFormula = value;
                	// Unlike the data properties, this setter neither validates nor raises the
                	// changing or DataMember events; it raises only RaisePropertyChanged.
                	this.RaisePropertyChanged("LcfFormula");
                }
            }
        }
        #endregion

        #endregion

        #region CreateMetaDataMaps
        /// <summary>
        /// Adds this entity's column map to the maps the base class returns. It reuses an existing
        /// entry for BeltaroFederado.LCF_FORMULA_ITEM or creates one, then appends ten property
        /// maps: eight own columns and two foreign keys. The list returned is the base list with
        /// these additions.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            // Matching is by the exact set name string, so a change to it here must also be made
            // in the creation block below and in every map entry.
            var edmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_FORMULA_ITEM")
                                          .FirstOrDefault();

            // A new entry is created only when the base list has none for this set, and
            // CheckExistence is left false.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Federado.BM.LCF_FORMULA_ITEM),
                    QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM"
                };

                // The new entry goes into the result list before the maps are added, so the maps
                // below land in the list that is returned whichever branch ran.
                result.Add(edmEntityMetaData);
            }
            // Each entry maps one entity property (Source) to its column (Target) under an EdmKey.
            // The EdmKey strings must match those in the BeltaroPublicationField attributes of the
            // same properties.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.ORDEM",
                Source = "Ordem",
                Target = "ORDEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.LX_CAMPO",
                Source = "LxCampo",
                Target = "LX_CAMPO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.LX_OPERADOR",
                Source = "LxOperador",
                Target = "LX_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.LX_SEPARADOR",
                Source = "LxSeparador",
                Target = "LX_SEPARADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

            // The only entry with IsKey true, matching [Key] on IdFormulaItem; TargetKeyName is
            // set empty here, as in the two foreign-key entries.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.ID_FORMULA_ITEM",
                Source = "IdFormulaItem",
                Target = "ID_FORMULA_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.ENTRADA_NUMERICA",
                Source = "EntradaNumerica",
                Target = "ENTRADA_NUMERICA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.INCIDE_APOS_BASE",
                Source = "IncideAposBase",
                Target = "INCIDE_APOS_BASE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LCF_FORMULA_ITEM.LX_OPERADOR_SEPARADOR",
                Source = "LxOperadorSeparador",
                Target = "LX_OPERADOR_SEPARADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA_ITEM",
                RelationPropertyName="LCF_FORMULA_ITEM"
            });

        		// Foreign-key entries differ from own-column entries: IsFK is true, and
        		// QualifiedEntitySetName and RelationPropertyName name the related set
        		// (LCF_FORMULA) instead of LCF_FORMULA_ITEM, while Source is still this entity's
        		// IdFormula.
        		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            	{
            		EdmKey = "LCF_FORMULA_ITEM.LCF_FORMULA.ID_FORMULA",
					Source = "IdFormula",
					Target = "ID_FORMULA",
					TargetKeyName = "",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK = true,
            		QualifiedEntitySetName = "BeltaroFederado.LCF_FORMULA",
            		RelationPropertyName="LCF_FORMULA"
            	});
        		// Second foreign key, pointing to BeltaroFederado.LCF_IMPOSTO through IdImposto;
        		// CodImposto and DescImposto have no entries of their own and are read through
        		// this relation in OnSearchingReplacement.
        		edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            	{
            		EdmKey = "LCF_FORMULA_ITEM.LCF_IMPOSTO.ID_IMPOSTO",
					Source = "IdImposto",
					Target = "ID_IMPOSTO",
					TargetKeyName = "",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK = true,
            		QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO",
            		RelationPropertyName="LCF_IMPOSTO"
            	});

            // Returns the base list, now holding the LCF_FORMULA_ITEM entry with its property
            // maps.
            return result;
        }
        #endregion

        #region Domains

        #region GetLxCampoValues
        /// <summary>
        /// Returns the LX_CAMPO domain as a key-to-description dictionary; LxCampoName looks up
        /// LxCampo in it.
        /// </summary>
        public Dictionary<string, string> GetLxCampoValues()
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.LX_CAMPO.GetValues();
        }

        #region LxCampoName
        /// <summary>
        /// Backing field for the computed name; the getter overwrites it on every read.
        /// </summary>
        private string _lxCampoName;
        /// <summary>
        /// Read-only display text for LxCampo; Editable(false) and ExcludedAsFilter[true] keep it
        /// out of editing and filtering, while the DataMember attribute still serializes it.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxCampoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 0, GroupName = "", AutoGenerateField = true, Description = "", Name = "Campo", ResourceType = null)]
        [Editable(allowEdit: false)]
        [BeltaroPublicationField(EdmKey="",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxCampoName
        {
            get
            {
                // A null LxCampo, as judged by the IsNull extension, yields an empty string rather
                // than a dictionary lookup.
                if (LxCampo.IsNull())
                {
                    _lxCampoName = string.Empty;
                }
                else
                {
                    string id = LxCampo.ToString();
                    var values = this.GetLxCampoValues();
                    // A key missing from the domain gives an empty string instead of a
                    // KeyNotFoundException. Example: a key present in the dictionary returns its
                    // description, and an unknown key returns "".
                    string description = values.ContainsKey(id) ? values[id] : string.Empty;
                    if (description != _lxCampoName)
                        _lxCampoName = description;
                }
                return _lxCampoName;
            }

            set
            {
                // A value set here lasts only until the next read, since the getter always
                // recomputes it from LxCampo and the domain dictionary.
                _lxCampoName = value;
            }
        }
        #endregion


        #endregion

        #region GetLxOperadorValues
        /// <summary>
        /// Returns the LX_OPERADOR domain dictionary; the same domain is used for
        /// LxOperadorSeparador.
        /// </summary>
        public Dictionary<string, string> GetLxOperadorValues()
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.LX_OPERADOR.GetValues();
        }

        #region LxOperadorName
        /// <summary>
        /// Backing field recomputed on each read of LxOperadorName.
        /// </summary>
        private string _lxOperadorName;
        /// <summary>
        /// Display text for LxOperador with the same rules as LxCampoName: empty when the code is
        /// null or not in the domain, recomputed on every read, and any set value replaced on the
        /// next read.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxOperadorName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 0, GroupName = "", AutoGenerateField = true, Description = "", Name = "Operador", ResourceType = null)]
        [Editable(allowEdit: false)]
        [BeltaroPublicationField(EdmKey="",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxOperadorName
        {
            get
            {
                // The dictionary is fetched only when LxOperador holds a value; otherwise the name
                // is reset to empty.
                if (LxOperador.IsNull())
                {
                    _lxOperadorName = string.Empty;
                }
                else
                {
                    string id = LxOperador.ToString();
                    var values = this.GetLxOperadorValues();
                    string description = values.ContainsKey(id) ? values[id] : string.Empty;
                    if (description != _lxOperadorName)
                        _lxOperadorName = description;
                }
                return _lxOperadorName;
            }

            set
            {
                _lxOperadorName = value;
            }
        }
        #endregion


        #endregion

        #region GetLxOperadorSeparadorValues
        /// <summary>
        /// Reads the LX_OPERADOR domain, the same dictionary as GetLxOperadorValues, matching
        /// DomainName[LX_OPERADOR] on LxOperadorSeparador.
        /// </summary>
        public Dictionary<string, string> GetLxOperadorSeparadorValues()
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.LX_OPERADOR.GetValues();
        }

        #region LxOperadorSeparadorName
        /// <summary>
        /// Backing field recomputed on each read of LxOperadorSeparadorName.
        /// </summary>
        private string _lxOperadorSeparadorName;
        /// <summary>
        /// Display text for LxOperadorSeparador, looked up in the operator domain; empty for a null
        /// code or one that is not in the domain.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxOperadorSeparadorName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 0, GroupName = "", AutoGenerateField = true, Description = "", Name = "Operador antes Separador", ResourceType = null)]
        [Editable(allowEdit: false)]
        [BeltaroPublicationField(EdmKey="",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxOperadorSeparadorName
        {
            get
            {
                // A null separator operator gives an empty name without reading the domain.
                if (LxOperadorSeparador.IsNull())
                {
                    _lxOperadorSeparadorName = string.Empty;
                }
                else
                {
                    string id = LxOperadorSeparador.ToString();
                    var values = this.GetLxOperadorSeparadorValues();
                    string description = values.ContainsKey(id) ? values[id] : string.Empty;
                    if (description != _lxOperadorSeparadorName)
                        _lxOperadorSeparadorName = description;
                }
                return _lxOperadorSeparadorName;
            }

            set
            {
                _lxOperadorSeparadorName = value;
            }
        }
        #endregion


        #endregion

        #region GetLxSeparadorValues
        /// <summary>
        /// Returns the LX_SEPARADOR_EXPRESSAO domain, the source of valid LxSeparador codes.
        /// </summary>
        public Dictionary<string, string> GetLxSeparadorValues()
        {
            return Beltaro.Adm.Regra.Federado.BV.Domains.LX_SEPARADOR_EXPRESSAO.GetValues();
        }

        #region LxSeparadorName
        /// <summary>
        /// Backing field recomputed on each read of LxSeparadorName.
        /// </summary>
        private string _lxSeparadorName;
        /// <summary>
        /// Display text for LxSeparador from the separator domain, with the same null and
        /// missing-key handling as the other name properties.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxSeparadorName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Order = 0, GroupName = "", AutoGenerateField = true, Description = "", Name = "Separador", ResourceType = null)]
        [Editable(allowEdit: false)]
        [BeltaroPublicationField(EdmKey="",IsSuggestion=false,LookUpInfo="")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxSeparadorName
        {
            get
            {
                // A null separator leaves the name empty.
                if (LxSeparador.IsNull())
                {
                    _lxSeparadorName = string.Empty;
                }
                else
                {
                    string id = LxSeparador.ToString();
                    var values = this.GetLxSeparadorValues();
                    string description = values.ContainsKey(id) ? values[id] : string.Empty;
                    if (description != _lxSeparadorName)
                        _lxSeparadorName = description;
                }
                return _lxSeparadorName;
            }

            set
            {
                _lxSeparadorName = value;
            }
        }
        #endregion


        #endregion

        #endregion

        #region OnSearchingReplacement

        /// <summary>
        /// Builds the query that fills LcfFormulaItem objects from LCF_FORMULA_ITEM rows. A null
        /// dynQuery becomes the always-true filter "true", and a null parameter list becomes an
        /// empty array. Each row is projected into a new LcfFormulaItem, with the tax code and
        /// description read through the LCF_IMPOSTO navigation, and the results are sorted
        /// ascending by Ordem. entitySearchList is accepted but not read in this body, and the
        /// LcfFormula navigation property is not filled by the projection.
        /// </summary>
        public static IQueryable<LcfFormulaItem> OnSearchingReplacement(Beltaro.Federado.BM.BeltaroFederado context, 
                                                                        string dynQuery, 
                                                                        List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, 
                                                                        List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // The whole chain is an IQueryable, so the filter, the projection and the OrderBy all
            // run as one store query when the result is enumerated, not here. dynQuery is a
            // Dynamic LINQ string whose placeholders are bound positionally from parameters, so
            // the parameter list must match the order the query string expects. The unfiltered queries pass
            // neither, which lists every item.
            var result = context.LCF_FORMULA_ITEM.Where(dynQuery ?? "true", (parameters ?? new List<System.Data.Entity.Core.Objects.ObjectParameter>()).ToArray())
                                .Select(e => new { LCF_FORMULA_ITEM = e, LCF_FORMULA = e.LCF_FORMULA })
                                .Select(p => new LcfFormulaItem
                                {
                                    CodImposto = p.LCF_FORMULA_ITEM.LCF_IMPOSTO.COD_IMPOSTO,
                                    DescImposto = p.LCF_FORMULA_ITEM.LCF_IMPOSTO.DESC_IMPOSTO,
                                    IdFormula = p.LCF_FORMULA_ITEM.ID_FORMULA,
                                    IdFormulaItem = p.LCF_FORMULA_ITEM.ID_FORMULA_ITEM,
                                    IdImposto = p.LCF_FORMULA_ITEM.ID_IMPOSTO,
                                    LxCampo = p.LCF_FORMULA_ITEM.LX_CAMPO,
                                    LxOperador = p.LCF_FORMULA_ITEM.LX_OPERADOR,
                                    LxOperadorSeparador = p.LCF_FORMULA_ITEM.LX_OPERADOR_SEPARADOR,
                                    Ordem = p.LCF_FORMULA_ITEM.ORDEM,
                                    LxSeparador = p.LCF_FORMULA_ITEM.LX_SEPARADOR,
                                    IncideAposBase = p.LCF_FORMULA_ITEM.INCIDE_APOS_BASE,
                                    EntradaNumerica = p.LCF_FORMULA_ITEM.ENTRADA_NUMERICA
                                })
                                .OrderBy(o => o.Ordem);

            // The query is returned still unexecuted, so callers can add paging or more filters
            // before it runs; rows with equal Ordem come back in no guaranteed order among
            // themselves.
            return result;

        }

        #endregion
    }
    #endregion
}
