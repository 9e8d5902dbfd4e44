/*
 * Holds the tax IDs of the recipient, the issuer and the carrier for an incoming invoice, as five
 * nullable string properties on the LnfNotaFiscalEntrada entity. Each property stores its value in
 * a private backing field. Each setter runs the same inherited sequence: an equality check, then
 * ValidateProperty, RaiseDataMemberChanging, the assignment, and RaiseDataMemberChanged.
 * CnpjCpfDest, CnpjCpfEmiss and CnpjCpfTransp are 20-character LookUpTextBox fields bound to
 * lookups over TBC_PFJ or TBC_TRANSPORTADORA. CnpjDestinatario and CnpjEmissor are 14-character
 * plain TextBox fields with AutoGenerateField set to false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    #region LnfNotaFiscalEntrada 
	/// <summary>
	/// Dados da nota fiscal
	/// </summary>
	public partial class LnfNotaFiscalEntrada : Entity
    {
		# region DTO 
		/// <summary>
		/// Backing field for the recipient tax ID. Null is allowed (IsNull[true]), and
		/// BeltaroStringLength caps it at 20 characters, so both CNPJ and CPF fit. The lookup
		/// dialog fills this field and CodigoPfjDestinatario together.
		/// </summary>
		private string _CnpjCpfDest;
	    /// <summary>
	    /// CNPJ / CPF do Destinatário
	    /// </summary>
		[XmlAttribute]
		[DataMember(Name="CnpjCpfDest", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name="CNPJ / CPF do Destinatário", Description = "", Order=3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (CNPJ / CPF do Destinatário)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"IdUfDestinatario\" : \"Id Uf\", \"IdRegimeTributarioDestinatario\" : \"Id Regime Tributario\", \"IdMunicipioDestinatario\" : \"Id Municipio\", \"IdPaisDestinatario\" : \"Id Pais\", \"IdAgrupadorRegraDestinatario\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjDestinatario\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"IdUfDestinatario\" : true, \"IdRegimeTributarioDestinatario\" : true, \"IdMunicipioDestinatario\" : true, \"IdPaisDestinatario\" : true, \"IdAgrupadorRegraDestinatario\" : true, \"IdIndicadorFiscalPfjDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfDest#false##200##CNPJ / CPF#2#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF")]
		public string CnpjCpfDest
		{
			// Returns the backing field untouched, with no default substituted, so a property that
			// was never assigned reads as null.
			get
			{
				return _CnpjCpfDest;
			}
			set	
			{
				// The string inequality operator compares contents, not references. Assigning an
				// equal string therefore skips validation and raises no events. Null and the empty
				// string count as different values, so switching between them runs the whole
				// sequence.
				if (_CnpjCpfDest != value)
				{
					// Validation comes before any notification or store. If it throws, the field
					// keeps its old value and no Changing notification has been sent.
					ValidateProperty("CnpjCpfDest", value);
					// Changing is raised while the field still holds the previous value, so
					// base-class handling of this call sees the value as it was before the edit.
					RaiseDataMemberChanging("CnpjCpfDest");
					// The store happens only between the two notifications. Moving it before
					// RaiseDataMemberChanging would let change handling see the new value too
					// early.
					_CnpjCpfDest = value;
					// Changed is raised only after the assignment, so a handler that reads
					// CnpjCpfDest in response gets the new value.
					RaiseDataMemberChanged("CnpjCpfDest");
				}
			}
		}
		/// <summary>
		/// Backing field for the issuer tax ID. Like the recipient field, it allows null and is
		/// capped at 20 characters, and its lookup names CodigoPfjEmiss as the connected field.
		/// With EmitDefaultValue set to true, a null value is still written out by data-contract
		/// serialization rather than omitted.
		/// </summary>
		private string _CnpjCpfEmiss;
	    /// <summary>
	    /// CNPJ do Emissor
	    /// </summary>
		[XmlAttribute]
		[DataMember(Name="CnpjCpfEmiss", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name="CNPJ do Emissor", Description = "", Order=3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmiss];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (CNPJ do Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmiss\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"IdUfEmissor\" : \"Id Uf\", \"IdRegimeTributarioEmissor\" : \"Id Regime Tributario\", \"IdMunicipioEmissor\" : \"Id Municipio\", \"IdAgrupadorRegraEmissor\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjEmissor\" : \"Id Indicador Fiscal Pfj\", \"IdPaisEmissor\" : \"Id Pais\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmiss\" : true, \"CnpjCpfEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"IdUfEmissor\" : true, \"IdRegimeTributarioEmissor\" : true, \"IdMunicipioEmissor\" : true, \"IdAgrupadorRegraEmissor\" : true, \"IdIndicadorFiscalPfjEmissor\" : true, \"IdPaisEmissor\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CnpjCpfEmiss#false##200##CNPJ / CPF#2#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF")]
		public string CnpjCpfEmiss
		{
			// Plain read of the backing field, the same pattern as the recipient getter.
			get
			{
				return _CnpjCpfEmiss;
			}
			set	
			{
				// Same guard as the other setters. Re-assigning the current issuer ID is a no-op
				// that neither validates nor notifies.
				if (_CnpjCpfEmiss != value)
				{
					// All three string arguments in this setter name the property itself and match
					// the DataMember name. A rename must change every literal together, or
					// validation and notifications would refer to a property name that no longer
					// matches.
					ValidateProperty("CnpjCpfEmiss", value);
					RaiseDataMemberChanging("CnpjCpfEmiss");
					_CnpjCpfEmiss = value;
					// Sent last, after the backing field holds the new issuer ID.
					RaiseDataMemberChanged("CnpjCpfEmiss");
				}
			}
		}
		/// <summary>
		/// Backing field for the carrier tax ID, nullable and capped at 20 characters. Unlike the
		/// recipient and issuer fields, its FunctionalPoint leaves ConnectedField empty. Its lookup
		/// reads TBC_TRANSPORTADORA instead of TBC_PFJ and lists carrier code, names, state
		/// registration and address columns alongside the tax ID.
		/// </summary>
		private string _CnpjCpfTransp;
	    /// <summary>
	    /// Cnpj da Transportadora
	    /// </summary>
		[XmlAttribute]
		[DataMember(Name="CnpjCpfTransp", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name="Cnpj da Transportadora", Description = "", Order=3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Cnpj da Transportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#CnpjCpfTransp#false##20:0##Cnpj da Transportadora#2#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
		public string CnpjCpfTransp
		{
			// Returns the stored carrier ID. Null means no carrier has been set.
			get
			{
				return _CnpjCpfTransp;
			}
			set	
			{
				// Skips the whole sequence when the carrier ID is unchanged. This also means
				// picking the same carrier again in the lookup raises no events for this property.
				if (_CnpjCpfTransp != value)
				{
					// Validated before anything else, so a rejected carrier ID leaves the previous
					// one in place.
					ValidateProperty("CnpjCpfTransp", value);
					RaiseDataMemberChanging("CnpjCpfTransp");
					_CnpjCpfTransp = value;
					// Raised after the assignment, as in the other setters.
					RaiseDataMemberChanged("CnpjCpfTransp");
				}
			}
		}
		private string _CnpjDestinatario;
	    /// <summary>
	    /// Cnpj Destinatario
	    /// </summary>
		[XmlAttribute]
		[DataMember(Name="CnpjDestinatario", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name="Cnpj Destinatario", Description = "", Order=1, AutoGenerateField = false, GroupName="", ResourceType = null)]
		[BeltaroStringLength(14)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO")]
		public string CnpjDestinatario
		{
			// Returns the raw stored value. No formatting or padding is applied on read.
			get
			{
				return _CnpjDestinatario;
			}
			set	
			{
				// The guard matches the other setters: an identical string causes no validation
				// and no notification.
				if (_CnpjDestinatario != value)
				{
					// BeltaroStringLength(14) is enforced here, so a formatted CNPJ with dots and
					// slashes, which is 18 characters, is rejected.
					ValidateProperty("CnpjDestinatario", value);
					// Notified only after validation has passed, so no Changing event goes out for
					// a value that validation turns away.
					RaiseDataMemberChanging("CnpjDestinatario");
					// Stored between the Changing and Changed notifications, following the
					// ordering used by every setter in this class.
					_CnpjDestinatario = value;
					// Final step. Handlers see the stored 14-character value here.
					RaiseDataMemberChanged("CnpjDestinatario");
				}
			}
		}
		/// <summary>
		/// Issuer counterpart of _CnpjDestinatario: 14 characters, nullable and a plain TextBox.
		/// Its Display Order of 2 places it after CnpjDestinatario (Order 1) and before the three
		/// lookup fields, which all share Order 3. Because AutoGenerateField is false, forms that
		/// build their fields automatically leave it out.
		/// </summary>
		private string _CnpjEmissor;
	    /// <summary>
	    /// Cnpj Emissor
	    /// </summary>
		[XmlAttribute]
		[DataMember(Name="CnpjEmissor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name="Cnpj Emissor", Description = "", Order=2, AutoGenerateField = false, GroupName="", ResourceType = null)]
		[BeltaroStringLength(14)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR")]
		public string CnpjEmissor
		{
			// Returns the stored issuer CNPJ, or null if it was never set.
			get
			{
				return _CnpjEmissor;
			}
			set	
			{
				// Equal strings short-circuit here. Only a real change reaches validation and the
				// change notifications.
				if (_CnpjEmissor != value)
				{
					// Runs before any state change. A failure here leaves _CnpjEmissor and any
					// listeners untouched.
					ValidateProperty("CnpjEmissor", value);
					// Announced while the old issuer CNPJ is still in the field.
					RaiseDataMemberChanging("CnpjEmissor");
					_CnpjEmissor = value;
					// Raised last, so anything reacting to it reads the new CnpjEmissor value.
					RaiseDataMemberChanged("CnpjEmissor");
				}
			}
		}
		#endregion
    }
	#endregion
}
