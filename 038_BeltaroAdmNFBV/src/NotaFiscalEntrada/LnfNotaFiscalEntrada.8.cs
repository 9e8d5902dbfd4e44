/*
 * Holds three nullable key properties of the incoming invoice entity: the issuer's country, the
 * branch's country and the recipient's id. Each property is exposed as a data member and an XML
 * attribute, and carries lookup metadata naming its lookup, its query and finalize hooks, its
 * column captions and its filter key path. Each getter returns its backing field unchanged. Each
 * setter runs the same steps: skip if the value is equal, validate, raise a changing notification,
 * assign, raise a changed notification. Each property passes its own name as a string to the
 * shared ValidateProperty, RaiseDataMemberChanging and RaiseDataMemberChanged calls, so renaming a
 * property means updating those strings too.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	
	public partial class LnfNotaFiscalEntrada : Entity
	{
	
		#region Propriedades da classe

		/// <summary>
		/// EmitDefaultValue=true makes the data contract serializer write this member even when it
		/// is null. The FunctionalPoint string is a semicolon-separated list of Key[Value] pairs:
		/// Precision[5:0] matches the short type, LookUpDisplayColumns maps each lookup column to
		/// its caption, LookUpColumns maps each column to a true/false flag, and FilterDataKey
		/// gives the dotted path from the invoice through EMISSOR to GEO_PAIS.ID_PAIS.
		/// </summary>
		[DataMember(Name = "IdPaisEmissor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pais1", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Id Pais1)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmiss\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"IdUfEmissor\" : \"Id Uf\", \"IdRegimeTributarioEmissor\" : \"Id Regime Tributario\", \"IdMunicipioEmissor\" : \"Id Municipio\", \"IdAgrupadorRegraEmissor\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjEmissor\" : \"Id Indicador Fiscal Pfj\", \"IdPaisEmissor\" : \"Id Pais\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmiss\" : true, \"CnpjCpfEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"IdUfEmissor\" : true, \"IdRegimeTributarioEmissor\" : true, \"IdMunicipioEmissor\" : true, \"IdAgrupadorRegraEmissor\" : true, \"IdIndicadorFiscalPfjEmissor\" : true, \"IdPaisEmissor\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int16>#IdPaisEmissor#true##60##Id Pais#11#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS")]
		public short? IdPaisEmissor
		{
			// Read side of the issuer country id; callers get null when no country has been set.
			get
			{
				// Returns the stored value directly, with no default substitution, so null passes
				// through to bindings and serialization as is.
				return _IdPaisEmissor;
			}
			// The notifications fire only when the value actually differs from the stored one.
			set
			{
				// This uses the lifted != on short?: null against null counts as equal, so
				// assigning null to an unset property does nothing, while 3 against null or 3
				// against 4 differ and go on. Without this guard, every redundant assignment would
				// revalidate and raise both notifications.
				if(_IdPaisEmissor != value)
				{
					// Validation runs before anything changes. If ValidateProperty throws, the
					// lines below never run, so the field keeps its old value and no notification
					// goes out.
					ValidateProperty("IdPaisEmissor", value);
					// Raised before the assignment, so any handler that reads the getter here
					// still sees the old value.
					RaiseDataMemberChanging("IdPaisEmissor");
					// The only point where the stored issuer country actually changes.
					_IdPaisEmissor = value;
					// Raised after the assignment, so handlers reading the getter now see the new
					// value; swapping this line with the assignment would hand listeners stale
					// data.
					RaiseDataMemberChanged("IdPaisEmissor");
				}
			}
		}

		/// <summary>
		/// Branch country id. It uses the same display Order 6 as the issuer country, and its
		/// FilterDataKey runs through TBC_FILIAL and TBC_PFJ to GEO_PAIS.ID_PAIS. In its
		/// LookUpColumns, IdMatrizContabil, CodigoFilial and NomeFilial are set to false while the
		/// other listed columns are set to true.
		/// </summary>
		[DataMember(Name = "IdPaisFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pais", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjFilial\" : \"Cnpj   Cpf\", \"IdFilialPfj\" : \"Filial\", \"NomeFantasiaFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"IdPais\" : \"Id Pais\", \"IdPaisFilial\" : \"Id Pais\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfjFilial\" : \"Id Indicador Fiscal Pfj\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdRegimeTributarioFilial\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdMunicipioFilial\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\", \"IdUfFilial\" : \"Id Uf\", \"IdMatrizContabil\" : \"Filial\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjFilial\" : true, \"IdFilialPfj\" : true, \"NomeFantasiaFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"IdPais\" : true, \"IdPaisFilial\" : true, \"IdIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfjFilial\" : true, \"IdRegimeTributario\" : true, \"IdRegimeTributarioFilial\" : true, \"IdMunicipio\" : true, \"IdMunicipioFilial\" : true, \"IdUf\" : true, \"IdUfFilial\" : true, \"IdMatrizContabil\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.Nullable<short>#IdPaisFilial#false##5:0##Id Pais#5#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjFilial,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial[CnpjFilial,IdFilialPfj,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial,IdPais,IdPaisFilial,IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial,IdRegimeTributario,IdRegimeTributarioFilial,IdMunicipio,IdMunicipioFilial,IdUf,IdUfFilial,IdMatrizContabil,CodigoFilial,NomeFilial];IdPais,IdPaisFilial[IdPais,IdPaisFilial]#CnpjFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdFilialPfj[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFantasiaFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];RazaoSocialNomeCompletoFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdMatrizContabil[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];CodigoFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
		public short? IdPaisFilial
		{
			// Read side of the branch country id.
			get
			{
				// Returns the stored value with no transformation; null means no branch country
				// has been recorded.
				return _IdPaisFilial;
			}
			// Same guarded sequence as the issuer country setter, keyed by the name IdPaisFilial.
			set
			{
				// Lifted comparison on short?: both null counts as equal, so nothing happens; a
				// change from null to 2 or from 2 to 7 proceeds.
				if(_IdPaisFilial != value)
				{
					// The string passed must equal the property name, since it is the only link
					// between this value and its validation.
					ValidateProperty("IdPaisFilial", value);
					// Listeners are told before the assignment, so the getter still returns the
					// previous branch country.
					RaiseDataMemberChanging("IdPaisFilial");
					// The only place this setter mutates state; it is skipped when validation
					// throws.
					_IdPaisFilial = value;
					// Fires once the new value is in place, giving listeners a consistent read
					// through the getter.
					RaiseDataMemberChanged("IdPaisFilial");
				}
			}
		}

		/// <summary>
		/// Recipient id, typed int? with Precision[10:0], display Order 15 and IsEditable[true],
		/// unlike the two country ids, which carry IsEditable[false]. Its FilterDataKey points at
		/// DESTINATARIO.ID_PFJ, and its LookUpColumns sets IdPfjDest to false while the code,
		/// document number, names and the various ids are set to true.
		/// </summary>
		[DataMember(Name = "IdPfjDest", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Destinatário", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Destinatário)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"IdUfDestinatario\" : \"Id Uf\", \"IdRegimeTributarioDestinatario\" : \"Id Regime Tributario\", \"IdMunicipioDestinatario\" : \"Id Municipio\", \"IdPaisDestinatario\" : \"Id Pais\", \"IdAgrupadorRegraDestinatario\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjDestinatario\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"IdUfDestinatario\" : true, \"IdRegimeTributarioDestinatario\" : true, \"IdMunicipioDestinatario\" : true, \"IdPaisDestinatario\" : true, \"IdAgrupadorRegraDestinatario\" : true, \"IdIndicadorFiscalPfjDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"Int32#IdPfjDest#true##12:0##ID#0#false##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ")]
		public int? IdPfjDest
		{
			// Read side of the recipient id.
			get
			{
				// Returns the stored id as is; null means no recipient has been chosen yet.
				return _IdPfjDest;
			}
			// Runs the same equality guard, validation and change notifications as the two country
			// setters, keyed by the name IdPfjDest.
			set
			{
				// Lifted != on int?: for example, changing 120 to 120 is skipped, 120 to null
				// proceeds, and null to null is skipped, so repeated assignments of one id raise
				// no events.
				if(_IdPfjDest != value)
				{
					// Validation comes first so a rejected id never reaches the field or the
					// change notifications.
					ValidateProperty("IdPfjDest", value);
					// Signals the coming change while the getter still reports the old recipient.
					RaiseDataMemberChanging("IdPfjDest");
					// Stores the new recipient id; this is the only write to this field in this
					// code.
					_IdPfjDest = value;
					// Announces the change after storage, so code reacting to it reads the updated
					// recipient id.
					RaiseDataMemberChanged("IdPfjDest");
				}
			}
		}
		#endregion
	}
}
