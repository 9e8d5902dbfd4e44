/*
 * Holds the recipient's contact, address and tax identifiers on a romaneio log entity as nine
 * nullable properties on one partial class derived from Beltaro.Data.Entity. Each property pairs a
 * getter over its backing field with a setter that runs the same sequence: an equality guard,
 * ValidateProperty, RaiseDataMemberChanging, the assignment, then RaiseDataMemberChanged. The
 * attributes drive serialization (DataContract and XML attribute), display metadata and Beltaro
 * query mapping. Every FilterDataKey and EdmKey expression reads the value through STK_ROMANEIO
 * and STK_ROMANEIO_NF_LISTA, taking the TBC_PFJ column unless it is null and then the CRM_PFJ
 * counterpart.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// DataContract StkRomaneioLog
    /// </summary>
    public partial class StkRomaneioLogParentComposition : Beltaro.Data.Entity
    {
		/// <summary>
		/// EmitDefaultValue = true keeps the member in serialized output even when it is null.
		/// BeltaroStringLength(20) matches Precision[20:0] in the FunctionalPoint string.
		/// AutoGenerateField=false keeps it out of generated forms. The filter and EDM keys return
		/// TBC_PFJ.CNPJ_CPF unless that is null, in which case CRM_PFJ.CNPJ_CPF is used.
		/// </summary>
		[DataMember(Name = "Destinatario_CNPJ", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "CNPJ Destinatário", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null), BeltaroStringLength(20), Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF")]
		public string Destinatario_CNPJ 
		{ 
			get
			{
				// Returns the stored value with no lookup, so it reflects only the last set or
				// loaded value and does not evaluate the EdmKey expression.
				return _Destinatario_CNPJ;
			}
			set {
				// The guard makes repeated assignment of an equal value a no-op, with no
				// validation and no change events. String != compares content, so a different
				// instance holding the same CNPJ text is also skipped.
				if (_Destinatario_CNPJ != value) {
					// Validation runs before any notification or assignment, so it sees the
					// proposed value while the field still holds the previous one.
					ValidateProperty("Destinatario_CNPJ", value);
					// The changing notification is raised while _Destinatario_CNPJ still holds the
					// old value.
					RaiseDataMemberChanging("Destinatario_CNPJ");
					_Destinatario_CNPJ = value;
					// Raised only after the assignment, so anything reading the property at this
					// point gets the new value.
					RaiseDataMemberChanged("Destinatario_CNPJ");
					}
			}
		}
		
		/// <summary>
		/// Limited to 60 characters, and unlike the CNPJ it has AutoGenerateField=true, so it can
		/// appear in generated forms. The key falls back from TBC_PFJ.COMPLEMENTO to
		/// CRM_PFJ.COMPLEMENTO when the former is null.
		/// </summary>
		[DataMember(Name = "Destinatario_Complemento", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Complemento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(60), Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")]
		public string Destinatario_Complemento 
		{ 
			get
			{
				return _Destinatario_Complemento;
			}
			set {
				// Same guard as the other setters: assigning null over null, or identical text,
				// raises no events.
				if (_Destinatario_Complemento != value) {
					ValidateProperty("Destinatario_Complemento", value);
					RaiseDataMemberChanging("Destinatario_Complemento");
					_Destinatario_Complemento = value;
					RaiseDataMemberChanged("Destinatario_Complemento");
					}
			}
		}
		
		/// <summary>
		/// The five-character limit matches Precision[5:0]. The fallback is not symmetrical by
		/// name: when TBC_PFJ.DDD_FIXO is null, the key reads CRM_PFJ.DDD.
		/// </summary>
		[DataMember(Name = "Destinatario_DddFixo", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "DDD", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(5), Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD:  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO== null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD:  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")]
		public string Destinatario_DddFixo 
		{ 
			get
			{
				return _Destinatario_DddFixo;
			}
			set {
				// A value change from "11" to "21" passes the guard and raises the changing and
				// changed events once each. Setting "21" again passes nothing.
				if (_Destinatario_DddFixo != value) {
					ValidateProperty("Destinatario_DddFixo", value);
					RaiseDataMemberChanging("Destinatario_DddFixo");
					_Destinatario_DddFixo = value;
					RaiseDataMemberChanged("Destinatario_DddFixo");
					}
			}
		}
		
		/// <summary>
		/// Allows up to 250 characters. When TBC_PFJ.EMAIL is null, the key reads the CRM_PFJ
		/// column named ENDERECO_ELETRONICO instead of an EMAIL column.
		/// </summary>
		[DataMember(Name = "Destinatario_Email", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Email Destinatario", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null), BeltaroStringLength(250), Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL")]
		public string Destinatario_Email 
		{ 
			get
			{
				return _Destinatario_Email;
			}
			set {
				// The guard compares the raw strings, so a change in letter case alone, such as
				// "A@x" to "a@x", counts as a change and triggers validation and both events.
				if (_Destinatario_Email != value) {
					ValidateProperty("Destinatario_Email", value);
					RaiseDataMemberChanging("Destinatario_Email");
					_Destinatario_Email = value;
					RaiseDataMemberChanged("Destinatario_Email");
					}
			}
		}
		
		/// <summary>
		/// ConnectedField[Destinatario_DddFixo] links this phone number to the DDD property above.
		/// The fallback key reads CRM_PFJ.TELEFONE when TBC_PFJ.FONE_FIXO is null.
		/// </summary>
		[DataMember(Name = "Destinatario_FoneFixo", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Telefone", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(20), Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_DddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO== null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]
		public string Destinatario_FoneFixo 
		{ 
			get
			{
				return _Destinatario_FoneFixo;
			}
			set {
				// Setting this property does not touch Destinatario_DddFixo. Each of the two
				// fields raises its own events only when it is assigned.
				if (_Destinatario_FoneFixo != value) {
					ValidateProperty("Destinatario_FoneFixo", value);
					RaiseDataMemberChanging("Destinatario_FoneFixo");
					_Destinatario_FoneFixo = value;
					RaiseDataMemberChanged("Destinatario_FoneFixo");
					}
			}
		}
		
		/// <summary>
		/// Unlike the string properties, this has no BeltaroStringLength attribute. It uses
		/// ObjectClass LookUpTextBox, and the key reaches the identifier through the GEO_CEP
		/// relation on TBC_PFJ, falling back to CRM_PFJ.GEO_CEP.
		/// </summary>
		[DataMember(Name = "Destinatario_IdCep", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Cep Destinatario_", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP")]
		public int? Destinatario_IdCep 
		{ 
			get
			{
				return _Destinatario_IdCep;
			}
			set {
				// For int?, the lifted != treats two nulls as equal and null versus a value as
				// different. So changing from null to 5 proceeds, 5 to 5 stops here, and 5 to null
				// proceeds.
				if (_Destinatario_IdCep != value) {
					ValidateProperty("Destinatario_IdCep", value);
					RaiseDataMemberChanging("Destinatario_IdCep");
					_Destinatario_IdCep = value;
					RaiseDataMemberChanged("Destinatario_IdCep");
					}
			}
		}
		
		/// <summary>
		/// Stored as short?, so values outside the range -32768 to 32767 cannot be held. The key
		/// follows LCF_INDICADOR_FISCAL_PFJ from TBC_PFJ, or from CRM_PFJ when the TBC_PFJ path is
		/// null.
		/// </summary>
		[DataMember(Name = "Destinatario_IdIndicadorFiscalPfj", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Indicador Fiscal Pfj Destinatario_", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null), Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
		public short? Destinatario_IdIndicadorFiscalPfj 
		{ 
			get
			{
				return _Destinatario_IdIndicadorFiscalPfj;
			}
			set {
				// Same nullable comparison as Destinatario_IdCep, applied to short? values.
				if (_Destinatario_IdIndicadorFiscalPfj != value) {
					ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
					RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
					_Destinatario_IdIndicadorFiscalPfj = value;
					RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
					}
			}
		}
		
		/// <summary>
		/// The two branches take different routes: TBC_PFJ links GEO_MUNICIPIO directly, while the
		/// CRM_PFJ fallback reaches the municipality through GEO_CEP.
		/// </summary>
		[DataMember(Name = "Destinatario_IdMunicipio", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Municipio Destinatario", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null), Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
		public int? Destinatario_IdMunicipio 
		{ 
			get
			{
				return _Destinatario_IdMunicipio;
			}
			set {
				// Clearing the municipality by assigning null raises events only if a value was
				// stored before.
				if (_Destinatario_IdMunicipio != value) {
					ValidateProperty("Destinatario_IdMunicipio", value);
					RaiseDataMemberChanging("Destinatario_IdMunicipio");
					_Destinatario_IdMunicipio = value;
					RaiseDataMemberChanged("Destinatario_IdMunicipio");
					}
			}
		}
		
		/// <summary>
		/// The fallback route is the longest in the class. It goes from CRM_PFJ through GEO_CEP,
		/// GEO_MUNICIPIO and GEO_UNIDADE_FEDERACAO to GEO_PAIS, while TBC_PFJ reaches GEO_PAIS in
		/// one step.
		/// </summary>
		[DataMember(Name = "Destinatario_IdPais", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Pais Destinatario", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null), Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
		public short? Destinatario_IdPais 
		{ 
			get
			{
				return _Destinatario_IdPais;
			}
			set {
				// Only a real change in the short? value reaches validation. For example, 1 to 1
				// is skipped, and 1 to null proceeds.
				if (_Destinatario_IdPais != value) {
					ValidateProperty("Destinatario_IdPais", value);
					RaiseDataMemberChanging("Destinatario_IdPais");
					_Destinatario_IdPais = value;
					RaiseDataMemberChanged("Destinatario_IdPais");
					}
			}
		}
		
		/// <summary>
		/// This is a short? lookup field. The key reads LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO
		/// from TBC_PFJ unless it is null, and from CRM_PFJ otherwise.
		/// </summary>
		[DataMember(Name = "Destinatario_IdRegimeTributario", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Regime Tributario Destinatario", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null), Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		public short? Destinatario_IdRegimeTributario 
		{ 
			get
			{
				return _Destinatario_IdRegimeTributario;
			}
			set {
				// This is the last property, and it follows the same guard, validate, changing,
				// assign, changed order as the other eight. Keep that order whenever a property is
				// added or changed.
				if (_Destinatario_IdRegimeTributario != value) {
					ValidateProperty("Destinatario_IdRegimeTributario", value);
					RaiseDataMemberChanging("Destinatario_IdRegimeTributario");
					_Destinatario_IdRegimeTributario = value;
					RaiseDataMemberChanged("Destinatario_IdRegimeTributario");
					}
			}
		}
		
    }
}
