/*
 * Holds a flat, read-side copy of values from the parent entry invoice of a vehicle item:
 * tax-regime and state ids for the recipient, issuer and branch, the carrier id, and flags from
 * the invoice's operation purpose. Each property's EdmKey and FilterDataKey give the column path
 * it is drawn from, starting at LNF_NOTA_FISCAL_ENTRADA. Every property stores one private field
 * and no property reads or changes another, so the only state is one value per member. All setters
 * follow the same order: skip if unchanged, validate, raise changing, assign, raise changed.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Adm.Proxy;
using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV;
using Beltaro.Tools;
using Beltaro.Framework.BV;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Dados Veículo
    /// </summary>
    public partial class LnfNotaFiscalItemEntradaVeiculoParentComposition : Entity
    {
        #region Propriedades
        
        /// <summary>
        /// Id Regime Tributario1
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Regime Tributario1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "10:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "LookUpTextBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short>IdRegimeTributarioDestinatario
        {
            // Returns the stored field as-is, with no lookup, conversion or lazy load; it holds
            // whatever the last accepted set or serialization through the DataMember and
            // XmlAttribute mappings placed there.
            get
            {     			    
                return _IdRegimeTributarioDestinatario;
            }
            
            // The setter keeps a fixed order (compare, validate, announce, assign, confirm) that
            // the other ten properties repeat exactly; keep the order when adding a property so
            // notifications stay paired around the assignment.
            set
            {
                // Lifted nullable comparison: stored null and value null gives false, so nothing
                // runs; stored null and value 3 gives true; stored 3 and value 3 gives false.
                // Repeating the same value therefore raises no validation and no events.
                if(_IdRegimeTributarioDestinatario != value)
                {
			    	// Validation runs before anything changes; if it throws, the field keeps its
			    	// old value and neither notification is raised, so listeners never see a
			    	// changing event without its matching changed event.
			    	this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    // Raised before the assignment, so a handler reading the getter at this point
                    // still gets the old value.
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
    				_IdRegimeTributarioDestinatario = value;
    				// Raised after the assignment, so handlers now read the new value. The name
    				// literal appears in all three calls and must match the property name;
    				// renaming the property means updating every one of them.
    				this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Id Regime Tributario
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Regime Tributario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "10:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "LookUpTextBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short>IdRegimeTributarioEmissor
        {
            // Same shape as the recipient regime id, but the key path runs through EMISSOR instead
            // of DESTINATARIO; only the property name and key paths tell the two apart.
            get
            {     			    
                return _IdRegimeTributarioEmissor;
            }
            
            set
            {
                // Example: stored 1 and value 2 gives true, so the steps run: validate 2, raise
                // changing while the getter still returns 1, store 2, and raise changed.
                if(_IdRegimeTributarioEmissor != value)
                {
			    	this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
    				_IdRegimeTributarioEmissor = value;
    				this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }
        
        /// <summary>
        /// Id Regime Tributario
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Regime Tributario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "10:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "LookUpTextBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short>IdRegimeTributarioFilial
        {
            // The branch's regime comes through TBC_FILIAL.TBC_PFJ, one hop deeper than the
            // recipient and issuer paths, but it is read and stored the same way.
            get
            {     			    
                return _IdRegimeTributarioFilial;
            }
            
            set
            {
                // Setting null over a stored value such as 2 counts as a change (null != 2 is
                // true), so clearing the id also validates and raises both events.
                if(_IdRegimeTributarioFilial != value)
                {
			    	this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
    				_IdRegimeTributarioFilial = value;
    				this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
        
        /// <summary>
        /// Id Transportadora
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Transportadora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "10:0", IsEditable = true , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "LookUpTextBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        public Nullable<int>IdTransportadora
        {
            // Unlike the regime and state ids, this id is an int rather than a short, and its
            // FunctionalPoint marks it editable; the getter and setter are otherwise identical.
            get
            {     			    
                return _IdTransportadora;
            }
            
            set
            {
                // Same lifted comparison on int?: stored 15 and value 15 skips everything, while
                // stored 15 and value null runs the full sequence.
                if(_IdTransportadora != value)
                {
			    	this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
    				_IdTransportadora = value;
    				this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
        
        /// <summary>
        /// Id Uf1
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Uf1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "5:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "LookUpTextBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short>IdUfDestinatario
        {
            // State id reached through the recipient's GEO_UNIDADE_FEDERACAO; its display name "Id
            // Uf1" is shared with the issuer's state id, so names shown from DisplayAttribute
            // cannot distinguish them.
            get
            {     			    
                return _IdUfDestinatario;
            }
            
            set
            {
                // A repeated assignment of the current state id is ignored here, which keeps bulk
                // copies that set the same values again from firing change events.
                if(_IdUfDestinatario != value)
                {
			    	this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
    				_IdUfDestinatario = value;
    				this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Id Uf1
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Uf1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "5:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "LookUpTextBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short>IdUfEmissor
        {
            // Issuer's state id; apart from the EMISSOR segment in both key paths, its attributes
            // match the recipient's state id exactly.
            get
            {     			    
                return _IdUfEmissor;
            }
            
            set
            {
                // The change check, validation and notifications all use "IdUfEmissor"; copying
                // the recipient's setter without updating these literals would report changes
                // under the wrong member.
                if(_IdUfEmissor != value)
                {
			    	this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
    				_IdUfEmissor = value;
    				this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }
        
        /// <summary>
        /// Id Uf
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "5:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "LookUpTextBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short>IdUfFilial
        {
            // Branch state id, reached through TBC_FILIAL.TBC_PFJ like the branch tax regime, and
            // shown under the plain name "Id Uf".
            get
            {     			    
                return _IdUfFilial;
            }
            
            set
            {
                // Same guard as the other short? ids: only a real difference between the stored
                // and incoming value, null included, lets the setter go on.
                if(_IdUfFilial != value)
                {
			    	this.ValidateProperty("IdUfFilial", value);
                    this.RaiseDataMemberChanging("IdUfFilial");
    				_IdUfFilial = value;
    				this.RaiseDataMemberChanged("IdUfFilial");
                }
            }
        }
        
        /// <summary>
        /// Indica Complementar 
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Complementar ", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(Precision = "0:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "CheckBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public Nullable<bool>IndicaComplementar
        {
            // Tri-state flag: null, true or false. Null means no value has been set; going from
            // null to false is a change (null != false is true), so it runs validation and raises
            // both events.
            get
            {     			    
                return _IndicaComplementar;
            }
            
            set
            {
                // Stored false and value false skips; stored true and value null runs, so clearing
                // the flag is treated like any other change.
                if(_IndicaComplementar != value)
                {
			    	this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
    				_IndicaComplementar = value;
    				this.RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }
        
        /// <summary>
        /// Indica Financeiro
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Financeiro", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(Precision = "0:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "CheckBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        public Nullable<bool>IndicaFinanceiro
        {
            // AutoGenerateField is false, so UI that builds its fields from DisplayAttribute
            // leaves this flag out unless it is added explicitly; storage and notification are
            // unaffected.
            get
            {     			    
                return _IndicaFinanceiro;
            }
            
            set
            {
                // Follows the same compare, validate, announce, assign and confirm sequence as
                // IndicaComplementar, keyed on its own name literal.
                if(_IndicaFinanceiro != value)
                {
			    	this.ValidateProperty("IndicaFinanceiro", value);
                    this.RaiseDataMemberChanging("IndicaFinanceiro");
    				_IndicaFinanceiro = value;
    				this.RaiseDataMemberChanged("IndicaFinanceiro");
                }
            }
        }
        
        /// <summary>
        /// Indica Item Fiscal
        /// </summary>
        [DataMemberAttribute()]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Item Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(Precision = "0:0", IsEditable = false , IsAutomaticSequency = false , IsNull = true , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "CheckBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public Nullable<bool>IndicaItemFiscal
        {
            // This flag's path goes one level deeper, to LCF_FINALIDADE under the operation
            // purpose, unlike the two flags read directly from LCF_OPERACAO_FINALIDADE.
            get
            {     			    
                return _IndicaItemFiscal;
            }
            
            set
            {
                // Null, true and false are all distinct here, so moving between any two of them
                // passes the guard.
                if(_IndicaItemFiscal != value)
                {
			    	this.ValidateProperty("IndicaItemFiscal", value);
                    this.RaiseDataMemberChanging("IndicaItemFiscal");
    				_IndicaItemFiscal = value;
    				this.RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// Indica Nf Integrada
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
    	[XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Nf Integrada", Description = "", Order = 12, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(Precision = "0:0", IsEditable = true , IsAutomaticSequency = false , IsNull = false , DomainName = "" , KpiName = "" , KpiRelatedAttribute = "" , DefaultValue = "" , DataFormatString = "" , OrderByOrientation = "Ascending" , OrderBySequence = "-1" , AggregationFunction = "None" , ObjectClass = "CheckBox" , ConnectedField = "" , Mask = "" , MaskType = "" , ExcludedAsFilter = true , FilterDataKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA" , IsMeasure = false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")]
        public bool IndicaNfIntegrada
        {
            // The only non-nullable property in the class: IsRequired on its DataMember and IsNull
            // = false match a plain bool that starts as false on a new instance.
            get
            {     			    
                return _IndicaNfIntegrada;
            }
            
            set
            {
                // Because the default is false, assigning false to a fresh instance fails this
                // comparison and raises no events; only a move to true, or back from it, runs the
                // sequence.
                if(_IndicaNfIntegrada != value)
                {
			    	this.ValidateProperty("IndicaNfIntegrada", value);
                    this.RaiseDataMemberChanging("IndicaNfIntegrada");
    				_IndicaNfIntegrada = value;
    				// Raised last, after the field already holds the new value, like every other
    				// setter in the class.
    				this.RaiseDataMemberChanged("IndicaNfIntegrada");
                }
            }
        }
        #endregion
    }
}
