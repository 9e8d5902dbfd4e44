/*
 * Holds part of a partial entity whose properties carry the issuer's address, region and phone
 * fields, a volume type, three document and invoice identifiers, a branch phone and a network-flag
 * id. Attributes on each property map it to a dotted table path and set its serialization, display
 * and length metadata. Every setter in this part runs the same sequence: compare with the backing
 * field, validate, raise the changing notification, store the value, then raise the changed
 * notification. Getters only return the backing field, so reads have no side effects. The backing
 * fields and the base-class methods are shared with the other parts of the class.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    #region Qualys Name Space
    using Beltaro.Administrativo.BM;
    using Beltaro.Administrativo.BM.Contracts;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.Estoque.BV;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    #endregion

    /// <summary>
    /// Escondido
    /// </summary>
    public partial class StkRomaneioItemCriticasParentComposition : Entity
    {
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EmissorDescUf")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Estado",
            Description = "",
            Order = 2)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
        "Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDescMunicipio];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string EmissorDescUf
        {
        	// Reads go straight to the backing field with no validation or notification. A value
        	// written directly to the field elsewhere in the class is therefore returned as is,
        	// without ever having passed ValidateProperty.
        	get
        	{
        		return this._EmissorDescUf;
        	}
        	set
        	{
        		// C# string inequality compares content, not references. If the field holds "PR"
        		// and a new string instance with the same characters is assigned, nothing happens.
        		// Null and an empty string count as different, so replacing null with "" runs the
        		// full validate-and-notify sequence.
        		if ((this._EmissorDescUf != value))
        		{
    				// Validation runs before the field is written. If the value fails the
    				// attribute checks, such as the 60-character BeltaroStringLength, the field
    				// keeps its old value and neither event is raised.
    				this.ValidateProperty("EmissorDescUf", value);
                    // The changing notification is raised only after validation has passed and
                    // before the assignment. Anything it triggers still sees the previous value in
                    // the backing field.
                    this.RaiseDataMemberChanging("EmissorDescUf");
        			this._EmissorDescUf = value;
                    // The changed notification follows the assignment, so its handlers read the
                    // new value. If the changing call throws, both the assignment and this call
                    // are skipped and the field is left untouched.
                    this.RaiseDataMemberChanged("EmissorDescUf");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EmissorFoneFixo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Telefone",
            Description = "",
            Order = 14)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(
        "Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDddFixo];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]
        public string EmissorFoneFixo
        {
        	get
        	{
        		return this._EmissorFoneFixo;
        	}
        	set
        	{
        		// The length limit for this phone is 20 characters, not the 60 used by the address
        		// fields. The metadata names EmissorDddFixo as the connected field, but this
        		// setter neither reads nor updates it, so the phone and its area code are always
        		// assigned independently.
        		if ((this._EmissorFoneFixo != value))
        		{
    				// The property name is passed as a string literal in this call and in both
    				// notifications. Renaming the property means editing these three strings by
    				// hand, because the compiler does not check them against the property name.
    				this.ValidateProperty("EmissorFoneFixo", value);
                    this.RaiseDataMemberChanging("EmissorFoneFixo");
        			this._EmissorFoneFixo = value;
                    this.RaiseDataMemberChanged("EmissorFoneFixo");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EmissorIdMunicipio")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Id Municipio",
            Description = "",
            Order = 4)]
        [FunctionalPoint(
        "Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public int? EmissorIdMunicipio
        {
        	get
        	{
        		return this._EmissorIdMunicipio;
        	}
        	set
        	{
        		// The != on int? is the lifted operator. If the field holds 42 and 42 is assigned,
        		// the result is false and the setter does nothing. If the field holds 42 and null
        		// is assigned, the result is true and null is validated, announced and stored.
        		// Null against null is false.
        		if ((this._EmissorIdMunicipio != value))
        		{
    				this.ValidateProperty("EmissorIdMunicipio", value);
                    this.RaiseDataMemberChanging("EmissorIdMunicipio");
        			this._EmissorIdMunicipio = value;
                    this.RaiseDataMemberChanged("EmissorIdMunicipio");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EmissorIdPais")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Id Pais",
            Description = "",
            Order = 7)]
        [FunctionalPoint(
        "Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public short? EmissorIdPais
        {
        	get
        	{
        		return this._EmissorIdPais;
        	}
        	set
        	{
        		// A short? holds -32768 to 32767 or null. Callers that convert from an int need an
        		// explicit cast, and in an unchecked context an out-of-range int wraps around
        		// instead of throwing. The five-digit precision in the metadata does not widen
        		// this range.
        		if ((this._EmissorIdPais != value))
        		{
    				this.ValidateProperty("EmissorIdPais", value);
                    this.RaiseDataMemberChanging("EmissorIdPais");
        			this._EmissorIdPais = value;
                    this.RaiseDataMemberChanged("EmissorIdPais");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EmissorIdUf")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Id Uf",
            Description = "",
            Order = 3)]
        [FunctionalPoint(
        "Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? EmissorIdUf
        {
        	get
        	{
        		return this._EmissorIdUf;
        	}
        	set
        	{
        		// This setter does not check that the UF id belongs to the country in
        		// EmissorIdPais. It also does not refresh EmissorDescUf, so the id and the state
        		// description can be set to values that disagree.
        		if ((this._EmissorIdUf != value))
        		{
    				this.ValidateProperty("EmissorIdUf", value);
                    this.RaiseDataMemberChanging("EmissorIdUf");
        			this._EmissorIdUf = value;
                    this.RaiseDataMemberChanged("EmissorIdUf");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EmissorLogradouro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Logradouro",
            Description = "",
            Order = 23)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
        "Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        public string EmissorLogradouro
        {
        	get
        	{
        		return this._EmissorLogradouro;
        	}
        	set
        	{
        		// EmissorNumero names this property as its connected field in the metadata.
        		// Neither setter reads the other, so the street and its number change separately
        		// and each raises its own notifications.
        		if ((this._EmissorLogradouro != value))
        		{
    				this.ValidateProperty("EmissorLogradouro", value);
                    this.RaiseDataMemberChanging("EmissorLogradouro");
        			this._EmissorLogradouro = value;
                    this.RaiseDataMemberChanged("EmissorLogradouro");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EmissorNumero")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Número",
            Description = "",
            Order = 28)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
        "Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorLogradouro];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")]
        public string EmissorNumero
        {
        	get
        	{
        		return this._EmissorNumero;
        	}
        	set
        	{
        		// The number is kept as a string of up to 60 characters, and no numeric parsing
        		// happens here. A value containing letters or symbols is compared and stored
        		// exactly as given.
        		if ((this._EmissorNumero != value))
        		{
    				this.ValidateProperty("EmissorNumero", value);
                    this.RaiseDataMemberChanging("EmissorNumero");
        			this._EmissorNumero = value;
                    this.RaiseDataMemberChanged("EmissorNumero");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EspecieVolumes")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Espécie dos Volumes",
            Description = "",
            Order = 1)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
        "Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
        	get
        	{
        		return this._EspecieVolumes;
        	}
        	set
        	{
        		// The metadata marks this property and the three Ex identifiers as
        		// IsEditable[true], while the other properties in this part carry
        		// IsEditable[false]. This setter does not consult that flag, so every assignment
        		// here goes through the same compare, validate and notify path whatever the flag
        		// says. Unlike the issuer fields, its EdmKey points directly at
        		// STK_ROMANEIO_NF_LISTA rather than through TBC_PFJ.
        		if ((this._EspecieVolumes != value))
        		{
    				this.ValidateProperty("EspecieVolumes", value);
                    this.RaiseDataMemberChanging("EspecieVolumes");
        			this._EspecieVolumes = value;
                    this.RaiseDataMemberChanged("EspecieVolumes");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ExIdMvdDocumentoSerieFilial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Ex Id Mvd Documento Serie Filial",
            Description = "",
            Order = 2,
            AutoGenerateField = false)]
        [FunctionalPoint(
        "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
        public int? ExIdMvdDocumentoSerieFilial
        {
        	// AutoGenerateField = false in the Display attribute tells DataAnnotations-aware UI
        	// generators not to create a field for this property. The DataMember attribute still
        	// includes it in serialization, and the getter still returns it normally.
        	get
        	{
        		return this._ExIdMvdDocumentoSerieFilial;
        	}
        	set
        	{
        		if ((this._ExIdMvdDocumentoSerieFilial != value))
        		{
    				this.ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
                    this.RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
        			this._ExIdMvdDocumentoSerieFilial = value;
                    this.RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ExIdNotaFiscalEntrada")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Ex Id Nota Fiscal Entrada",
            Description = "",
            Order = 2)]
        [FunctionalPoint(
        "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
        public long? ExIdNotaFiscalEntrada
        {
        	get
        	{
        		return this._ExIdNotaFiscalEntrada;
        	}
        	set
        	{
        		// The entry and exit invoice identifiers are separate long? values. Setting one
        		// never clears or checks the other, so as far as this class goes both can be
        		// non-null at the same time. As with the other nullable ids, assigning null over a
        		// stored value counts as a change.
        		if ((this._ExIdNotaFiscalEntrada != value))
        		{
    				this.ValidateProperty("ExIdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
        			this._ExIdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ExIdNotaFiscalSaida")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Ex Id Nota Fiscal Saida",
            Description = "",
            Order = 3)]
        [FunctionalPoint(
        "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
        public long? ExIdNotaFiscalSaida
        {
        	get
        	{
        		return this._ExIdNotaFiscalSaida;
        	}
        	set
        	{
        		// The sequence is the same as for the entry identifier, and the two properties
        		// differ only in their Display Order (2 versus 3) and their table paths. Code that
        		// watches notifications must tell them apart by the name string passed here.
        		if ((this._ExIdNotaFiscalSaida != value))
        		{
    				this.ValidateProperty("ExIdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
        			this._ExIdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "FoneFixo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Telefone",
            Description = "",
            Order = 14)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(
        "Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[DddFixo];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
        public string FoneFixo
        {
        	get
        	{
        		return this._FoneFixo;
        	}
        	set
        	{
        		// This phone and EmissorFoneFixo share the display name "Telefone", Order 14 and
        		// the 20-character limit. The property name and the metadata path are what set
        		// them apart: this one goes through TBC_FILIAL.TBC_PFJ, while the issuer phone
        		// goes through STK_ROMANEIO_NF_LISTA.TBC_PFJ.
        		if ((this._FoneFixo != value))
        		{
    				this.ValidateProperty("FoneFixo", value);
                    this.RaiseDataMemberChanging("FoneFixo");
        			this._FoneFixo = value;
                    this.RaiseDataMemberChanged("FoneFixo");
        		}
        	}
        }
        
        /// <summary>
        /// Metadados associados a propriedade
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdBandeiraRede")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
            Name = "Id Bandeira Rede",
            Description = "",
            Order = 5)]
        [FunctionalPoint(
        "Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];"+
        "DefaultValue[];DataFormatString[];"+
        "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];"+
        "ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede
        {
        	get
        	{
        		return this._IdBandeiraRede;
        	}
        	set
        	{
        		// The id reaches its table through LJV_LOJA rather than the nota fiscal list. An
        		// int? covers up to 2147483647, which fits the ten-digit precision in the
        		// metadata. The same lifted comparison applies, so null against null does nothing,
        		// while 7 against null raises both notifications.
        		if ((this._IdBandeiraRede != value))
        		{
    				this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
        			// The backing field is written only between the two notifications. Any code
        			// that assigns it directly bypasses validation and leaves listeners unaware of
        			// the change.
        			this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
        		}
        	}
        }
    }
}
