//------------------------------------------------------------------------------
// O código neste arquivo foi gerado a partir de um modelo.
//
//     Alterações manuais neste arquivo podem provocar comportamento inesperado no aplicativo.
//     Alterações manuais neste arquivo serão substituídas se o código for gerado novamente.
//------------------------------------------------------------------------------

using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Entity 
    {
        #region Public properties

    	/// <summary>
        /// Número do aviso de recebimento que, de acordo com a operação gerada, faz parte da chave lógica da nota de entrada.
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="NrAvisoRecebto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº Aviso de Recebimento", Description ="", Order = 25, AutoGenerateField = true, GroupName ="")]
        [FunctionalPoint("Precision[12:0];"+
                    "IsEditable[false];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[NumericTextBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.NR_AVISO_RECEBTO];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO")]
        public Nullable<int> NrAvisoRecebto 
        { 
            // Read side of NrAvisoRecebto. It hands back the stored backing value as is, so null
            // here means no receipt notice number is held.
            get
            {
                // Nothing is converted on read, so null stays null rather than becoming zero.
                // Callers that need a number must check HasValue first.
                return _NrAvisoRecebto;
            }
            // Every write follows one fixed sequence: compare, validate, announce the coming
            // change, store, then announce completion. Each other property repeats this sequence
            // under its own name.
            set
            { 
                // This is a lifted nullable comparison. Null against 0 counts as different, while
                // 5 against 5 counts as equal, so assigning the current number again skips
                // validation and both notifications.
                if (_NrAvisoRecebto != value) 
                { 
                    // Runs before anything is announced or stored, so if this call throws, the
                    // lines below never run and the old number stays in the field. The name string
                    // must match the property for name-based handling to find it.
                    ValidateProperty("NrAvisoRecebto", value);
                    // Raised while the field still holds the old value, so anything reacting here
                    // that reads NrAvisoRecebto sees the previous number, not the incoming one.
                    RaiseDataMemberChanging("NrAvisoRecebto"); 
                    // The only write to the backing field in this property, placed strictly
                    // between the two notifications.
                    _NrAvisoRecebto = value; 
                    // Raised after the store, so a reader at this point gets the new number. All
                    // three calls use the same name string, and renaming the property means
                    // changing all three together.
                    RaiseDataMemberChanged("NrAvisoRecebto") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Campo texto destinado a identificação do serial do transportador caso ele seja diferente do pfj.
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="NumeroTransp", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Número", Description ="", Order = 30, AutoGenerateField = true, GroupName ="")]
    	[BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];"+
                    "IsEditable[false];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[TextBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TRANSPORTADORA.TBC_PFJ.NUMERO];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.NUMERO")]
        public string NumeroTransp 
        { 
            // Returns the transporter number exactly as last stored, with no trimming or padding
            // applied on read.
            get
            {
                // Null and an empty string stay distinct here; whichever was last assigned comes
                // back.
                return _NumeroTransp;
            }
            // Uses the same compare, validate, notify, store, notify sequence as NrAvisoRecebto,
            // here for a string value.
            set
            { 
                // C# string inequality compares contents, not references, so a new string with
                // identical characters is a no-op. Null and "" differ, though, so replacing null
                // with an empty string does go through validation and both notifications.
                if (_NumeroTransp != value) 
                { 
                    // Validation is where the 60-character BeltaroStringLength limit can reject a
                    // value. That happens before anything changes, so a failing value leaves the
                    // old number in place.
                    ValidateProperty("NumeroTransp", value);
                    // Reached only once validation has returned normally, so observers are never
                    // told about a value that was then rejected.
                    RaiseDataMemberChanging("NumeroTransp"); 
                    // Stores the string as given, surrounding whitespace included, since nothing
                    // in this setter trims.
                    _NumeroTransp = value; 
                    // The completion notice carries the same property name as the validation and
                    // changing calls; keep the three in step when editing.
                    RaiseDataMemberChanged("NumeroTransp") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Informações complementares da nota fiscal de entrada.
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="ObsNotaFiscal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Informações Complementares", Description ="", Order = 21, AutoGenerateField = true, GroupName ="")]
        [FunctionalPoint("Precision[0:0];"+
                    "IsEditable[true];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[EditBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal 
        { 
            // Getter for the complementary-information text; returns the backing field directly.
            get
            {
                // No default substitution or formatting happens on read, so the last text accepted
                // by the setter comes back unaltered.
                return _ObsNotaFiscal;
            }
            // Unlike ObsNotaFiscalFisco, this property has no BeltaroStringLength attribute, so no
            // attribute-declared length cap sits on what this setter accepts.
            set
            { 
                // Equal text, compared by content, ends the setter at once. For example, assigning
                // "abc" twice raises notifications only for the first assignment.
                if (_ObsNotaFiscal != value) 
                { 
                    // Validation comes before the notices, so a thrown exception leaves both the
                    // stored text and any listeners untouched.
                    ValidateProperty("ObsNotaFiscal", value);
                    // Listeners are warned while the old text is still in place.
                    RaiseDataMemberChanging("ObsNotaFiscal"); 
                    // Single write of the new text, after the warning and before the completion
                    // notice.
                    _ObsNotaFiscal = value; 
                    // Post-change notice; by now the getter already returns the new text.
                    RaiseDataMemberChanged("ObsNotaFiscal") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Campo que descreve os dados complementares do documento fiscal, como origem da mercadoria por exemplo
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="ObsNotaFiscalFisco", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Informação Fisco", Description ="", Order = 37, AutoGenerateField = true, GroupName ="")]
    	[BeltaroStringLength(2000)]
        [FunctionalPoint("Precision[2000:0];"+
                    "IsEditable[true];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[EditBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_FISCO];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO")]
        public string ObsNotaFiscalFisco 
        { 
            // Getter for the fiscal-authority text; a plain return of the stored field.
            get
            {
                // Returns exactly what the setter last stored, which has already passed
                // validation.
                return _ObsNotaFiscalFisco;
            }
            // Setter guarded by the same equality check and call order as the other properties in
            // this class.
            set
            { 
                // Because strings compare by content, a string identical to the current one, even
                // at 2000 characters, is neither revalidated nor announced again.
                if (_ObsNotaFiscalFisco != value) 
                { 
                    // The 2000-character BeltaroStringLength limit is enforced through this call.
                    // A longer value is rejected before the field or the change state is touched.
                    ValidateProperty("ObsNotaFiscalFisco", value);
                    // Reached only after validation succeeds, so this warning always concerns a
                    // value that will be stored.
                    RaiseDataMemberChanging("ObsNotaFiscalFisco"); 
                    // The field changes only here, between the two notifications.
                    _ObsNotaFiscalFisco = value; 
                    // Completion notice; handlers reading ObsNotaFiscalFisco now see the new text.
                    RaiseDataMemberChanged("ObsNotaFiscalFisco") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Campo que descreve os dados complementares do documento fiscal gerados pelo sistema, como origem da mercadoria por exemplo
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Informação Fisco Sistema", Description ="", Order = 38, AutoGenerateField = true, GroupName ="")]
    	[BeltaroStringLength(2000)]
        [FunctionalPoint("Precision[2000:0];"+
                    "IsEditable[false];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[EditBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
        public string ObsNotaFiscalFiscoSistema 
        { 
            // Getter for the system-generated fiscal text; returns the backing field with no
            // lookup.
            get
            {
                // Returned unchanged; no computation happens on read.
                return _ObsNotaFiscalFiscoSistema;
            }
            // The setter itself does not consult the IsEditable[false] entry in FunctionalPoint;
            // any code that assigns a different value runs the full validate-and-notify sequence.
            set
            { 
                // A content-equal string stops here without side effects, while null versus empty
                // still counts as a change.
                if (_ObsNotaFiscalFiscoSistema != value) 
                { 
                    // Like ObsNotaFiscalFisco, this property carries BeltaroStringLength(2000).
                    // Validation happens before any notice, so a throw leaves the field as it was.
                    ValidateProperty("ObsNotaFiscalFiscoSistema", value);
                    // Announced with the old text still stored.
                    RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema"); 
                    // Assignment of the new text.
                    _ObsNotaFiscalFiscoSistema = value; 
                    // Announced with the new text stored; the three name strings in this setter
                    // must stay identical to the property name.
                    RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Informações geradas pelo sistema do documento (ecf, manual, transferencia, transferencia nf)
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="ObsSistema", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Informações Complementares Sistema / Notas Relacionadas", Description ="", Order = 22, AutoGenerateField = true, GroupName ="")]
        [FunctionalPoint("Precision[0:0];"+
                    "IsEditable[false];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[EditBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_SISTEMA];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA")]
        public string ObsSistema 
        { 
            // Getter for the system-generated document information; returns the stored field.
            get
            {
                // No fallback value is supplied on read; whatever the field holds is returned.
                return _ObsSistema;
            }
            // This property has no BeltaroStringLength attribute, and the setter adds no length
            // check of its own.
            set
            { 
                // Content comparison decides whether anything happens; identical text produces no
                // validation call and no notifications.
                if (_ObsSistema != value) 
                { 
                    // Validation first, so a failure here aborts the setter before listeners hear
                    // of the change.
                    ValidateProperty("ObsSistema", value);
                    // Fired before the store, while the previous text is still readable.
                    RaiseDataMemberChanging("ObsSistema"); 
                    // Store the new text.
                    _ObsSistema = value; 
                    // Fired after the store, completing the pair of notices for this assignment.
                    RaiseDataMemberChanged("ObsSistema") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Campo destinado ao peso bruto da nota fiscal de acordo com o sistema utilizado na emissão.
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="PesoBruto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Peso Bruto", Description ="", Order = 0, AutoGenerateField = true, GroupName ="")]
        [FunctionalPoint("Precision[15:3];"+
                    "IsEditable[true];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[false];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[N3];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[NumericTextBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[0];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
        public decimal PesoBruto 
        { 
            // Getter for the gross weight; a decimal, so it is never null, and an instance whose
            // field was never assigned reads as 0.
            get
            {
                // Returned at whatever scale it was stored with; formatting to three decimals is
                // left to the DataFormatString metadata, not done here.
                return _PesoBruto;
            }
            // The setter does not round to three decimals. For example, 1.23456 reaches validation
            // and, if accepted, is stored with all five decimals.
            set
            { 
                // Decimal equality ignores scale, so 2.5 and 2.500 are equal. Assigning 2.500 over
                // a stored 2.5 therefore does nothing, and the stored scale stays 2.5.
                if (_PesoBruto != value) 
                { 
                    // Runs before any notice, so a thrown exception leaves the old weight in
                    // place.
                    ValidateProperty("PesoBruto", value);
                    // Observers see the old weight during this notice.
                    RaiseDataMemberChanging("PesoBruto"); 
                    // Store the new weight; PesoLiquido is neither read nor adjusted here.
                    _PesoBruto = value; 
                    // After this notice the getter returns the new weight.
                    RaiseDataMemberChanged("PesoBruto") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Campo destinado ao peso líquido da nota fiscal de acordo com o sistema utilizado na emissão.
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="PesoLiquido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Peso Líquido", Description ="", Order = 0, AutoGenerateField = true, GroupName ="")]
        [FunctionalPoint("Precision[15:3];"+
                    "IsEditable[true];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[false];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[N3];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[NumericTextBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[0];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
        public decimal PesoLiquido 
        { 
            // Getter for the net weight; as with PesoBruto, a non-nullable decimal that defaults
            // to 0.
            get
            {
                // Returned as stored, at its original scale.
                return _PesoLiquido;
            }
            // Nothing here compares net weight with PesoBruto; a net weight above the gross weight
            // is not prevented by this setter.
            set
            { 
                // Numeric comparison with scale ignored, so 10 and 10.000 count as equal and skip
                // the rest of the setter.
                if (_PesoLiquido != value) 
                { 
                    // A failing validation throws before notification, leaving the field and
                    // listeners untouched.
                    ValidateProperty("PesoLiquido", value);
                    // Pre-change notice, sent while the old net weight is still stored.
                    RaiseDataMemberChanging("PesoLiquido"); 
                    // The net weight is stored as given, without rounding.
                    _PesoLiquido = value; 
                    // Post-change notice, sent once the new net weight is readable.
                    RaiseDataMemberChanged("PesoLiquido") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Razão Social/Nome Completo do destinatário do documento fiscal
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoDest", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Razão Social / Nome Completo do Destinatário", Description ="", Order = 32, AutoGenerateField = true, GroupName ="")]
    	[BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];"+
                    "IsEditable[true];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[LookUpTextBox];"+
                    "ConnectedField[CodigoPfjDestinatario];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoDest 
        { 
            // Getter for the recipient name; plain return of the stored text.
            get
            {
                // The text is returned as stored; reading it does not look anything up through the
                // CodigoPfjDestinatario connection named in FunctionalPoint.
                return _RazaoSocialNomeCompletoDest;
            }
            // Writing here changes only this name. CodigoPfjDestinatario, listed as the connected
            // field, is not touched by the setter.
            set
            { 
                // Content-equal text ends the setter; null and "" are treated as different values.
                if (_RazaoSocialNomeCompletoDest != value) 
                { 
                    // The 120-character limit from BeltaroStringLength is applied here, before the
                    // change is recorded.
                    ValidateProperty("RazaoSocialNomeCompletoDest", value);
                    // Reached only after validation has accepted the value.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoDest"); 
                    // Stores the recipient name without trimming or case changes.
                    _RazaoSocialNomeCompletoDest = value; 
                    // Completion notice for the recipient name.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoDest") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Razão Social do Emissor do documento fiscal
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoEmiss", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Razão Social do Emissor", Description ="", Order = 32, AutoGenerateField = true, GroupName ="")]
    	[BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];"+
                    "IsEditable[true];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[LookUpTextBox];"+
                    "ConnectedField[CodigoPfjEmiss];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoEmiss 
        { 
            // Getter for the issuer name; returns the backing field directly.
            get
            {
                // Nothing is derived from CodigoPfjEmiss on read; the stored text is returned.
                return _RazaoSocialNomeCompletoEmiss;
            }
            // Assigning a name does not update CodigoPfjEmiss, the connected field in
            // FunctionalPoint; the two are set independently through their own setters.
            set
            { 
                // Identical text by content is a no-op, so repeated assignment of the same name
                // raises nothing.
                if (_RazaoSocialNomeCompletoEmiss != value) 
                { 
                    // The property carries BeltaroStringLength(120). Validation precedes both
                    // notices, so a thrown exception leaves the old issuer name in place.
                    ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    // Warned with the old issuer name still stored.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss"); 
                    // Store the new issuer name.
                    _RazaoSocialNomeCompletoEmiss = value; 
                    // Announced after the store, so handlers read the new name.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Campo com a Razao social de acordo com o tipo do documento
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Razao Social Nome Completo", Description ="", Order = 35, AutoGenerateField = true, GroupName ="")]
    	[BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];"+
                    "IsEditable[false];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[LookUpTextBox];"+
                    "ConnectedField[IdFilialPfj];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoFilial 
        { 
            // Getter for the branch name; returns the stored field.
            get
            {
                // Returned as stored; the IdFilialPfj connection is not consulted on read.
                return _RazaoSocialNomeCompletoFilial;
            }
            // This setter does not check the IsEditable[false] entry in FunctionalPoint and does
            // not touch IdFilialPfj.
            set
            { 
                // Content comparison; only a genuinely different string, or a switch between null
                // and text, continues.
                if (_RazaoSocialNomeCompletoFilial != value) 
                { 
                    // Validation against the 120-character BeltaroStringLength attribute precedes
                    // any notice or store.
                    ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    // Pre-change notice with the old branch name still readable.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial"); 
                    // Store the branch name.
                    _RazaoSocialNomeCompletoFilial = value; 
                    // Post-change notice; the name string matches those passed to the two earlier
                    // calls.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial") ; 
                } 
            }
        }
        
        
    	/// <summary>
        /// Razao Social do Pfj ou Nome conforme o documento fiscal, também é utilizado na integração para identificar o nome do transportador mesmo não sendo utilizado o transportadora.
        ///</summary>    	
		[System.Runtime.Serialization.DataMember(Name="RazaoSocialNomeCompletoTransp", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Razão Social da Transportadora", Description ="", Order = 34, AutoGenerateField = true, GroupName ="")]
    	[BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];"+
                    "IsEditable[true];"+ 
                    "CustomMediaTable[];"+
                    "IsAutomaticSequency[false];"+
                    "IsNull[true];"+
                    "DomainName[];"+
                    "KpiName[];"+
                    "KpiRelatedAttribute[];"+
                    "DefaultValue[];"+
                    "DataFormatString[];"+
                    "OrderByOrientation[Ascending];"+
                    "OrderBySequence[-1];"+
                    "AggregationFunction[None];"+
                    "ObjectClass[LookUpTextBox];"+
                    "ConnectedField[];"+
                    "Mask[];"+
                    "MaskType[];"+
                    "ExcludedAsFilter[true];"+
                    "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];"+
                    "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoTransp 
        { 
            // Getter for the transporter name; returns the backing field.
            get
            {
                // Returned unchanged, with no lookup through the transporter's registry record.
                return _RazaoSocialNomeCompletoTransp;
            }
            // FunctionalPoint lists no connected field here, and the setter changes only this one
            // value.
            set
            { 
                // Strings compare by content; assigning the same name again produces no validation
                // call and no notifications.
                if (_RazaoSocialNomeCompletoTransp != value) 
                { 
                    // Validation runs first against BeltaroStringLength(120), so a throw leaves
                    // the transporter name as it was.
                    ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    // Observers are told of the coming change while the old name is still stored.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp"); 
                    // The only write to this backing field.
                    _RazaoSocialNomeCompletoTransp = value; 
                    // Closing notice of the sequence, raised once the new transporter name is in
                    // place.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp") ; 
                } 
            }
        }
        
        #endregion
        
    }
}
