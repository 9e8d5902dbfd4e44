/*
 * Holds sixteen integer identifier values on an entity derived from Beltaro.Data.Entity, each
 * exposed as a property with its own backing field and annotated for data contract and XML
 * serialization, UI display metadata and the entity layer's own descriptors. Every setter follows
 * one sequence: compare with the stored value, and only on a difference call ValidateProperty,
 * then RaiseDataMemberChanging, then write the field, then RaiseDataMemberChanged. Because the
 * comparison comes first, reassigning an equal value skips validation and raises no notifications.
 * Four properties are non-nullable and marked required for the data contract. The other twelve are
 * nullable and can be cleared to null.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.Artigo
{

    /// <summary>
    /// There are no comments for WPrdArtigoGrade in the schema.
    /// </summary>
    public partial class WPrdArtigoGradeParentComposition : global::Beltaro.Data.Entity
    {
    
        #region Public Properties
    
        /// <summary>
        /// There are no comments for IdAtributoDefinicaoGrade in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdAtributoDefinicaoGrade", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]        
        public int? IdAtributoDefinicaoGrade
        {
            // Nullable int. The getter returns the backing field directly, with no validation or
            // notification, so reading the property never raises events.
            get
            {
                return _IdAtributoDefinicaoGrade;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and treats null against any
                // number as different. With 12 stored, assigning 12 skips the whole block, while
                // assigning null runs it.
                if (( _IdAtributoDefinicaoGrade != value ))
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one. If it throws, none of the lines below run, so neither the field nor the
                    // two notifications see the rejected value.
                    this.ValidateProperty("IdAtributoDefinicaoGrade", value);
                    // Raised before the write, so a handler that reads the property at this point
                    // still gets the value that is about to be replaced.
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoGrade");
                    _IdAtributoDefinicaoGrade = value;                
                    // Raised only after the field is written, so a handler that reads the property
                    // here gets the new value.
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoGrade");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdCest in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdCest", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cest", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]        
        public int? IdCest
        {
            // Its filter key and its publication key are both the literal "0", not a table and
            // column path as on most properties here. The accessors behave the same as the others.
            get
            {
                return _IdCest;
            }
            set
            {
                // Assigning the value already held, including null over null, costs no validation
                // and raises no events.
                if (( _IdCest != value ))
                {
                    this.ValidateProperty("IdCest", value);
                    this.RaiseDataMemberChanging("IdCest");
                    // The write sits between the two notifications. Moving it above the Changing
                    // call would let Changing handlers see the new value too early.
                    _IdCest = value;                
                    this.RaiseDataMemberChanged("IdCest");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdClasse in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdClasse", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Classe", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE.ID_CLASSE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE.ID_CLASSE")]        
        public short IdClasse
        {
            // Non-nullable short whose data member is marked IsRequired, so data contract
            // deserialization expects the member to be present. It holds -32768 to 32767 and can
            // never be null.
            get
            {
                return _IdClasse;
            }
            set
            {
                // Plain value comparison with no null case. With 3 stored, assigning 3 does
                // nothing, while assigning 4 runs validation, Changing, the write and Changed in
                // that order.
                if (( _IdClasse != value ))
                {
                    // The property name is passed as a string literal here and in both raise
                    // calls, so renaming the property means updating all three literals as well.
                    this.ValidateProperty("IdClasse", value);
                    this.RaiseDataMemberChanging("IdClasse");
                    _IdClasse = value;                
                    this.RaiseDataMemberChanged("IdClasse");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdClasseVariante in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdClasseVariante", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Classe Variante", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_VARIANTE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE")]        
        public int IdClasseVariante
        {
            // Required non-nullable int. Unlike the nullable members it cannot be cleared, only
            // replaced by another number.
            get
            {
                return _IdClasseVariante;
            }
            set
            {
                // Because the type is int, 0 counts as an ordinary value: going from 0 to 5, or
                // from 5 to 0, both pass the guard.
                if (( _IdClasseVariante != value ))
                {
                    this.ValidateProperty("IdClasseVariante", value);
                    this.RaiseDataMemberChanging("IdClasseVariante");
                    _IdClasseVariante = value;                
                    // Runs last, so by the time this call is made the getter already returns the
                    // new number.
                    this.RaiseDataMemberChanged("IdClasseVariante");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdClassifFiscal in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdClassifFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Classif Fiscal", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]        
        public short? IdClassifFiscal
        {
            // Nullable short whose DisplayAttribute sets AutoGenerateField to false, so UI built
            // from display metadata leaves it out. Serialization and change notification still
            // apply to it.
            get
            {
                return _IdClassifFiscal;
            }
            set
            {
                // The comparison is lifted over short?, so going from null to 7 and from 7 to null
                // both pass. Clearing the value is validated and notified just like setting it.
                if (( _IdClassifFiscal != value ))
                {
                    this.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    _IdClassifFiscal = value;                
                    // Only the property name is passed. The new value is already in the field at
                    // this point, so the getter returns it.
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdFinalidadeSKU in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdFinalidadeSKU", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código de Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_FINALIDADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]        
        public short? IdFinalidadeSKU
        {
            // Nullable short whose metadata names a configured default value, but these accessors
            // never apply any default. The field holds only what was last assigned.
            get
            {
                return _IdFinalidadeSKU;
            }
            set
            {
                // With null stored, assigning null is a no-op. Assigning any number, even 0,
                // passes the guard.
                if (( _IdFinalidadeSKU != value ))
                {
                    // Validation is skipped for no-op assignments, so a value already stored is
                    // not checked again when it is reassigned unchanged.
                    this.ValidateProperty("IdFinalidadeSKU", value);
                    this.RaiseDataMemberChanging("IdFinalidadeSKU");
                    _IdFinalidadeSKU = value;                
                    this.RaiseDataMemberChanged("IdFinalidadeSKU");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdGpecon in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdGpecon", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON")]        
        public int? IdGpecon
        {
            // Nullable int whose metadata gives a ten-digit precision. The setter does not enforce
            // that precision itself, so any int value reaches ValidateProperty.
            get
            {
                return _IdGpecon;
            }
            set
            {
                // With 100 stored, assigning 100 leaves at once. Assigning 101 runs the four steps
                // below.
                if (( _IdGpecon != value ))
                {
                    this.ValidateProperty("IdGpecon", value);
                    // Changing comes only after validation has returned, so a rejected value never
                    // produces a Changing notification.
                    this.RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;                
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdMarcaFabricanteAtributo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdMarcaFabricanteAtributo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Marca Fabricante Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO")]        
        public int? IdMarcaFabricanteAtributo
        {
            // Nullable int. Both its EditableAttribute and its metadata mark it editable, and
            // assigning null clears it.
            get
            {
                return _IdMarcaFabricanteAtributo;
            }
            set
            {
                // Identical guard: with null stored, assigning 8 passes, and a second assignment
                // of 8 is a no-op.
                if (( _IdMarcaFabricanteAtributo != value ))
                {
                    this.ValidateProperty("IdMarcaFabricanteAtributo", value);
                    this.RaiseDataMemberChanging("IdMarcaFabricanteAtributo");
                    // The field changes only here, after validation and Changing. An exception in
                    // either leaves the old value in place.
                    _IdMarcaFabricanteAtributo = value;                
                    this.RaiseDataMemberChanged("IdMarcaFabricanteAtributo");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdOrigemMercadoria in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Origem Mercadoria", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_ORIGEM_MERCADORIA_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]        
        public byte? IdOrigemMercadoria
        {
            get
            {
                return _IdOrigemMercadoria;
            }
            set
            {
                // The comparison is on byte?: going from null to 0 passes, while going from 0 to 0
                // does not.
                if (( _IdOrigemMercadoria != value ))
                {
                    this.ValidateProperty("IdOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    _IdOrigemMercadoria = value;                
                    // Fired after the write, so handlers reading the property see the new byte
                    // value.
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdPrdClasseVarianteNivel1 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdPrdClasseVarianteNivel1", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Classe Variante Nivel", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL")]        
        public int? IdPrdClasseVarianteNivel1
        {
            // First of four parallel nullable int level properties. Each level keeps its own
            // field, so setting one level never changes or notifies the others.
            get
            {
                return _IdPrdClasseVarianteNivel1;
            }
            set
            {
                // With null stored, assigning 40 runs the steps below. Assigning 40 again
                // afterwards does nothing.
                if (( _IdPrdClasseVarianteNivel1 != value ))
                {
                    this.ValidateProperty("IdPrdClasseVarianteNivel1", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel1");
                    _IdPrdClasseVarianteNivel1 = value;                
                    // Only this property's name is raised. The other level properties are not
                    // notified even when they are related by name.
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel1");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdPrdClasseVarianteNivel2 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdPrdClasseVarianteNivel2", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Classe Variante Nivel1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL")]        
        public int? IdPrdClasseVarianteNivel2
        {
            // Second level. Its metadata points to a different table path than level 1, but the
            // guard and the order of the calls are the same.
            get
            {
                return _IdPrdClasseVarianteNivel2;
            }
            set
            {
                // Null over null is a no-op, and any change between null and a number, in either
                // direction, passes.
                if (( _IdPrdClasseVarianteNivel2 != value ))
                {
                    this.ValidateProperty("IdPrdClasseVarianteNivel2", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel2");
                    _IdPrdClasseVarianteNivel2 = value;                
                    // Raised after the write, as for level 1, so a handler reading this level gets
                    // the new value.
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel2");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdPrdClasseVarianteNivel3 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdPrdClasseVarianteNivel3", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Classe Variante Nivel1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL")]        
        public int? IdPrdClasseVarianteNivel3
        {
            // Third level, with the same nullable int shape and its own field. Setting it leaves
            // levels 1, 2 and 4 unchanged.
            get
            {
                return _IdPrdClasseVarianteNivel3;
            }
            set
            {
                if (( _IdPrdClasseVarianteNivel3 != value ))
                {
                    // Validation sees the proposed value for this level before Changing is raised
                    // and before the field is written.
                    this.ValidateProperty("IdPrdClasseVarianteNivel3", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel3");
                    _IdPrdClasseVarianteNivel3 = value;                
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel3");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdPrdClasseVarianteNivel4 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdPrdClasseVarianteNivel4", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Classe Variante Nivel1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL")]        
        public int? IdPrdClasseVarianteNivel4
        {
            // Fourth and last level. It behaves exactly as levels 1 to 3, with an independent
            // field and its own notifications.
            get
            {
                return _IdPrdClasseVarianteNivel4;
            }
            set
            {
                if (( _IdPrdClasseVarianteNivel4 != value ))
                {
                    // If validation throws, level 4 keeps its previous value and neither Changing
                    // nor Changed is raised.
                    this.ValidateProperty("IdPrdClasseVarianteNivel4", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel4");
                    _IdPrdClasseVarianteNivel4 = value;                
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel4");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdPrdGrupoMercadologico1 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPrdGrupoMercadologico1", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Grupo Mercadologico1", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]        
        public int IdPrdGrupoMercadologico1
        {
            // Required non-nullable int. The setter checks neither the EditableAttribute nor the
            // metadata editability flag, so it accepts an assignment exactly as the other setters
            // do.
            get
            {
                return _IdPrdGrupoMercadologico1;
            }
            set
            {
                // With 2 stored, assigning 2 is a no-op, while assigning 9 validates, notifies,
                // writes and notifies again. Being an int, it cannot be set to null.
                if (( _IdPrdGrupoMercadologico1 != value ))
                {
                    this.ValidateProperty("IdPrdGrupoMercadologico1", value);
                    this.RaiseDataMemberChanging("IdPrdGrupoMercadologico1");
                    // The write happens only after validation succeeds and Changing has been
                    // raised, keeping the same order as every other property.
                    _IdPrdGrupoMercadologico1 = value;                
                    this.RaiseDataMemberChanged("IdPrdGrupoMercadologico1");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdSku in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]        
        public int? IdSku
        {
            // Nullable int whose filter and publication keys are the literal "0", as on IdCest.
            get
            {
                return _IdSku;
            }
            set
            {
                // Lifted comparison: going from null to 15 passes, 15 over 15 does not, and going
                // from 15 back to null passes.
                if (( _IdSku != value ))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    _IdSku = value;                
                    // Raised after the write, so a reader inside a Changed handler sees 15, or
                    // null when the property has just been cleared.
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IdStatus in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdStatus", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Status", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_STATUS.ID_STATUS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_STATUS.ID_STATUS")]        
        public short IdStatus
        {
            // Last property: a required non-nullable short, holding -32768 to 32767, that data
            // contract deserialization expects to find.
            get
            {
                return _IdStatus;
            }
            set
            {
                // With 1 stored, assigning 1 is a no-op. Assigning 2 runs validation, Changing,
                // the write and Changed, in that order.
                if (( _IdStatus != value ))
                {
                    // Validation runs before any notification, so listeners never hear about a
                    // status value that was rejected.
                    this.ValidateProperty("IdStatus", value);
                    this.RaiseDataMemberChanging("IdStatus");
                    _IdStatus = value;                
                    // The final notification comes after the field holds the new status, so the
                    // getter already returns it.
                    this.RaiseDataMemberChanged("IdStatus");
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
