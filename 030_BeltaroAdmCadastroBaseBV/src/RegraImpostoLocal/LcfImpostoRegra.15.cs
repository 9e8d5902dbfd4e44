/*
 * Models one row of the LCF_IMPOSTO_REGRA publication as an Entity. Each property is bound by its
 * attributes either to a column of that table or to a key reached through a related table such as
 * LCF_FORMULA, LCF_IMPOSTO, LCF_IMPOSTO_CST or LCF_IMPOSTO_MODALIDADE_BASE. Every setter runs the
 * same guarded sequence: it does nothing when the new value equals the stored one, and otherwise
 * validates, raises a changing notice, stores the value in a backing field and raises a changed
 * notice. The attributes supply data-contract and XML serialization names, display labels and
 * ordering, and the semicolon-separated FunctionalPoint strings that describe editing, lookups and
 * filtering.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Data.Entity;
    using System.Transactions;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// Publication view 'LcfImpostoRegra'
    /// </summary>
    public partial class LcfImpostoRegra: Entity {
        
        #region Public Properties
        /// <summary>
        /// Entity key of the rule, marked by KeyAttribute and mapped to
        /// LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA. Its FunctionalPoint sets IsAutomaticSequency[true]
        /// and IsEditable[false], so the value is described as generated rather than typed in.
        /// Because the DataMember has IsRequired=true, the data contract serializer rejects input
        /// that lacks this member.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdImpostoRegra")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto Regra", Description="", Order=4, AutoGenerateField=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", LookUpInfo="")]
        [KeyAttribute()]
        /// <summary>
        /// Key property 'IdImpostoRegra'
        /// </summary>
        public long IdImpostoRegra {
            get {
                // Reads return the backing field directly; no validation or notice runs on get.
                return this._IdImpostoRegra;
            }
            set {
                // The equality check makes assigning the current value a no-op. No validation runs
                // and no change notices are raised, so writing back the same key causes no events.
                if ((this._IdImpostoRegra != value)) {
                    // Validation comes before any notice or assignment. If ValidateProperty
                    // throws, the field keeps its old value and no listener is told anything.
                    this.ValidateProperty("IdImpostoRegra", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // IdImpostoRegra at this point sees the value about to be replaced.
                    this.RaiseDataMemberChanging("IdImpostoRegra");
                    this._IdImpostoRegra = value;
                    // Raised after the store, so handlers now read the new value. The property
                    // name is passed as a string literal here and in the three calls above, so
                    // renaming the property means changing these literals too. Changing the
                    // DataMember Name would change the serialized member name.
                    this.RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }
        
        /// <summary>
        /// Nullable and not IsRequired, so serialized data may leave it out, and
        /// EmitDefaultValue=true still writes a null out. Its EdmKey and FilterDataKey give "null"
        /// instead of a column path, and ExcludedAsFilter[true] keeps it out of filtering.
        /// </summary>
        [DataMember(Name="IdImpostoRegraExterno", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id. Imposto Regra Externa", Description="", Order=6, AutoGenerateField=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        /// <summary>
        /// property 'IdImpostoRegraExterno'
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="null", LookUpInfo="")]
        public System.Nullable<int> IdImpostoRegraExterno {
            get {
                return this._IdImpostoRegraExterno;
            }
            set {
                // For a Nullable<int>, the lifted != treats two nulls as equal and treats null
                // against any number as different. Clearing an already empty value therefore
                // raises nothing, while changing 12 to null runs the full sequence.
                if ((this._IdImpostoRegraExterno != value)) {
                    this.ValidateProperty("IdImpostoRegraExterno", value);
                    this.RaiseDataMemberChanging("IdImpostoRegraExterno");
                    this._IdImpostoRegraExterno = value;
                    this.RaiseDataMemberChanged("IdImpostoRegraExterno");
                }
            }
        }
        
        /// <summary>
        /// The mapping turns a null ID_BELTARO_LOCAL into -999 because this property is a
        /// non-nullable int. A -999 read here therefore stands for an empty column, and a stored
        /// -999 cannot be told apart from it.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdGpecon")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Beltaro Local", Description="", Order=5, AutoGenerateField=false)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL  is null ? -999 : (int)LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL == null ? -999 : (int)LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL", LookUpInfo="")]
        /// <summary>
        /// property 'IdGpecon'
        /// </summary>
        public int IdGpecon {
            // Serialized under the name IdGpecon but labelled Id Beltaro Local for display.
            // AutoGenerateField=false keeps it out of generated fields, even though its
            // FunctionalPoint marks it editable.
            get {
                return this._IdGpecon;
            }
            set {
                // Example: a row whose column is empty loads as -999, so setting IdGpecon to -999
                // stops at this check with no notices. Setting it to 7 validates and raises both
                // notices.
                if ((this._IdGpecon != value)) {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Nullable long whose EdmKey reaches ID_IMPOSTO_REGRA through
        /// LCF_IMPOSTO_REGRA_LOCAL_LISTA, so it holds a rule id of the same type and precision as
        /// the key IdImpostoRegra. It shares the key's display label, Id Imposto Regra, but
        /// AutoGenerateField=false leaves it out of generated fields.
        /// </summary>
        [DataMember(Name="IdImpostoRegraRelacao", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto Regra", Description="", Order=5, AutoGenerateField=false)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.ID_IMPOSTO_REGRA", LookUpInfo="")]
        /// <summary>
        /// property 'IdImpostoRegraRelacao'
        /// </summary>
        public System.Nullable<long> IdImpostoRegraRelacao {
            get {
                return this._IdImpostoRegraRelacao;
            }
            set {
                // As with the other nullable properties, null followed by null counts as no
                // change. Moving from 40 to 41 validates the value and raises both notices.
                if ((this._IdImpostoRegraRelacao != value)) {
                    this.ValidateProperty("IdImpostoRegraRelacao", value);
                    this.RaiseDataMemberChanging("IdImpostoRegraRelacao");
                    this._IdImpostoRegraRelacao = value;
                    this.RaiseDataMemberChanged("IdImpostoRegraRelacao");
                }
            }
        }
        /// <summary>
        /// Lookup into LCF_FORMULA through LookUpLcfFormula. FunctionalPoint names
        /// executeLookUpLcfFormula as the query step and finalizeLookUpLcfFormula as the finalize
        /// step, and shows IdFormula and DescFormula under the labels given in
        /// LookUpDisplayColumns. IsRequired=true demands the member when deserializing, while the
        /// Nullable&lt;int&gt; type still lets it carry null.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdFormula", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Formula", Description="", Order=2, AutoGenerateField=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfFormula];LookUpTitle[Seleção de (Id Formula)];LookUpQuery[executeLookUpLcfFormula];LookUpFinalize[finalizeLookUpLcfFormula];LookUpDisplayColumns[{\"IdFormula\" : \"Código da Fórmula\", \"DescFormula\" : \"Fórmula\"}];LookUpColumns[{\"IdFormula\" : true, \"DescFormula\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA", LookUpInfo="System.Nullable<Int32>#IdFormula#true##12:0##Código da Fórmula#0#true##::LookUpLcfFormula##false#false#LCF_FORMULA#LCF_FORMULA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        /// <summary>
        /// property 'IdFormula'
        /// </summary>
        public System.Nullable<int> IdFormula {
            get {
                return this._IdFormula;
            }
            set {
                // A lookup selection that picks the formula already set stops here, so no
                // validation or notice runs for an unchanged choice.
                if ((this._IdFormula != value)) {
                    this.ValidateProperty("IdFormula", value);
                    this.RaiseDataMemberChanging("IdFormula");
                    this._IdFormula = value;
                    this.RaiseDataMemberChanged("IdFormula");
                }
            }
        }
        
        /// <summary>
        /// Required short mapped to LCF_IMPOSTO.ID_IMPOSTO and chosen through LookUpLcfImposto.
        /// LookUpColumns shows CodImposto and DescImposto, while IdImposto and LxIncidencia are
        /// listed in the lookup but marked false, so they stay hidden. It is labelled Imposto and
        /// placed at display Order 7.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdImposto")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto", Description="", Order=7, AutoGenerateField=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id\", \"LxIncidencia\" : \"Lx Incidencia\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false, \"LxIncidencia\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO", LookUpInfo="Int16#IdImposto#true##60##Id#2#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        /// <summary>
        /// property 'IdImposto'
        /// </summary>
        public short IdImposto {
            get {
                return this._IdImposto;
            }
            set {
                // Plain value comparison of two shorts. Choosing the same tax again from the
                // lookup raises nothing.
                if ((this._IdImposto != value)) {
                    this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
                    this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        
        /// <summary>
        /// Required short mapped to LCF_IMPOSTO_CST.ID_IMPOSTO_CST and chosen through
        /// LookUpLcfImpostoCst. Its LookUpInfo pairs each lookup column with the condition
        /// IdImpostoFiltroCst=IdImpostoTributaria and names IdImpostoFiltroCst as the filter field.
        /// AutoGenerateField=false keeps it out of generated fields.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdImpostoCst")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto Cst", Description="", Order=3, AutoGenerateField=false)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Id Imposto Cst)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Código da Situação Tributária\", \"DescSituacaoTributaria\" : \"Situação Tributária\", \"IdImpostoFiltroCst\" : \"Id Imposto\", \"IdImpostoCst\" : \"Id\", \"LxEntradaSaida\" : \"Lx Entrada Saida\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoFiltroCst\" : false, \"IdImpostoCst\" : false, \"LxEntradaSaida\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST", LookUpInfo="short#IdImpostoCst#true##50##Id#3#false##::LookUpLcfImpostoCst##false#false#LCF_IMPOSTO_CST#LCF_IMPOSTO_CST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroCst[IdImpostoFiltroCst]#CodSituacaoTributaria[IdImpostoFiltroCst=IdImpostoTributaria];DescSituacaoTributaria[IdImpostoFiltroCst=IdImpostoTributaria];IdImpostoCst[IdImpostoFiltroCst=IdImpostoTributaria];LxEntradaSaida[IdImpostoFiltroCst=IdImpostoTributaria]#true#false")]
        /// <summary>
        /// property 'IdImpostoCst'
        /// </summary>
        public short IdImpostoCst {
            get {
                return this._IdImpostoCst;
            }
            set {
                // A rejected CST value leaves the old one in place, because ValidateProperty runs
                // before the changing notice and before the store.
                if ((this._IdImpostoCst != value)) {
                    this.ValidateProperty("IdImpostoCst", value);
                    this.RaiseDataMemberChanging("IdImpostoCst");
                    this._IdImpostoCst = value;
                    this.RaiseDataMemberChanged("IdImpostoCst");
                }
            }
        }
        
        /// <summary>
        /// Nullable and not IsRequired, unlike IdImpostoCst. Its EdmKey reaches ID_IMPOSTO_CST
        /// through LCF_IMPOSTO_CST_REGULAR, a different path from IdImpostoCst, and its lookup,
        /// LookUpLcfImpostoCstRegular, shows the Regular code and description columns. Its
        /// precision is 5:0 rather than 6:0.
        /// </summary>
        [DataMember(Name="IdImpostoCstRegular", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto Cst Regular", Description="", Order=3, AutoGenerateField=false)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCstRegular];LookUpTitle[Seleção de (Id Imposto Cst Regular)];LookUpQuery[executeLookUpLcfImpostoCstRegular];LookUpFinalize[finalizeLookUpLcfImpostoCstRegular];LookUpDisplayColumns[{\"CodSituacaoTributariaRegular\" : \"Código da Situação Tributária\", \"DescSituacaoTributariaRegular\" : \"Situação Tributária\", \"IdImpostoCst\" : \"Id\"}];LookUpColumns[{\"CodSituacaoTributariaRegular\" : true, \"DescSituacaoTributariaRegular\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST_REGULAR.ID_IMPOSTO_CST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST_REGULAR.ID_IMPOSTO_CST", LookUpInfo="short#IdImpostoCst#true##50##Id#3#false##::LookUpLcfImpostoCstRegular##false#false##LCF_IMPOSTO_CST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroCst[IdImpostoFiltroCst]##true#false")]
        /// <summary>
        /// property 'IdImpostoCstRegular'
        /// </summary>
        public System.Nullable<short> IdImpostoCstRegular {
            get {
                return this._IdImpostoCstRegular;
            }
            set {
                // The lifted != counts clearing an already empty value as no change, so only a
                // real move, such as 3 to null or null to 3, is validated and announced.
                if ((this._IdImpostoCstRegular != value)) {
                    this.ValidateProperty("IdImpostoCstRegular", value);
                    this.RaiseDataMemberChanging("IdImpostoCstRegular");
                    this._IdImpostoCstRegular = value;
                    this.RaiseDataMemberChanged("IdImpostoCstRegular");
                }
            }
        }
        
        /// <summary>
        /// Required short mapped to LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE and
        /// chosen through LookUpLcfImpostoModalidadeBase. The lookup shows CodModalidadeBase and
        /// DescModalidadeBase and hides IdImpostoModalidadeBase and LxModalidadeBase. LookUpInfo
        /// names IdImpostoFiltroModalidadeBase as its filter field, and the property is labelled
        /// Modalidade da Base.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdImpostoModalidadeBase")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Modalidade da Base", Description="", Order=3, AutoGenerateField=true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Modalidade da Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código da Modalidade da Base de Cálculo\", \"DescModalidadeBase\" : \"Modalidade da Base de Cálculo\", \"IdImpostoModalidadeBase\" : \"Id\", \"LxModalidadeBase\" : \"Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false, \"LxModalidadeBase\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE", LookUpInfo="Int16#IdImpostoModalidadeBase#true##60##Id#3#false##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroModalidadeBase[IdImpostoFiltroModalidadeBase]##true#false")]
        /// <summary>
        /// property 'IdImpostoModalidadeBase'
        /// </summary>
        public short IdImpostoModalidadeBase {
            get {
                return this._IdImpostoModalidadeBase;
            }
            set {
                if ((this._IdImpostoModalidadeBase != value)) {
                    // Same order as the other setters: validate, then the changing notice, then
                    // the store, then the changed notice. A listener on the changing notice still
                    // reads the previous base mode.
                    this.ValidateProperty("IdImpostoModalidadeBase", value);
                    this.RaiseDataMemberChanging("IdImpostoModalidadeBase");
                    this._IdImpostoModalidadeBase = value;
                    this.RaiseDataMemberChanged("IdImpostoModalidadeBase");
                }
            }
        }
        
        #endregion
    }
}
