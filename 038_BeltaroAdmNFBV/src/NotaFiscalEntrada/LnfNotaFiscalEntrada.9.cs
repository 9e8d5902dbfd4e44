/*
 * Declares three nullable identifier properties of the LNF_NOTA_FISCAL_ENTRADA entity:
 * IdRegimeTributarioFilial, IdTransportadora and IdUfDestinatario. Each one keeps its value in a
 * private backing field, and its setter runs the same steps inherited from
 * global::Beltaro.Data.Entity: ValidateProperty, RaiseDataMemberChanging, the assignment, then
 * RaiseDataMemberChanged. Assigning the value a property already holds does nothing, so that case
 * raises no validation and no notifications. The attributes on each property give its serialized
 * name, its display order, and lookup metadata that links it to a lookup query and a filter key
 * path.
 */
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{   
	/// <summary>
	/// Classe que representa a entidade LNF_NOTA_FISCAL_ENTRADA
	/// </summary>
	public partial class LnfNotaFiscalEntrada : global::Beltaro.Data.Entity
	{
		#region Constructors		
		#endregion
		#region Properties
		/// <summary>
		/// Id Regime Tributario 
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute (Name="Id Regime Tributario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdRegimeTributarioFilial", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Regime Tributario)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjFilial\" : \"Cnpj   Cpf\", \"IdFilialPfj\" : \"Filial\", \"NomeFantasiaFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"IdPais\" : \"Id Pais\", \"IdPaisFilial\" : \"Id Pais\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfjFilial\" : \"Id Indicador Fiscal Pfj\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdRegimeTributarioFilial\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdMunicipioFilial\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\", \"IdUfFilial\" : \"Id Uf\", \"IdMatrizContabil\" : \"Filial\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjFilial\" : true, \"IdFilialPfj\" : true, \"NomeFantasiaFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"IdPais\" : true, \"IdPaisFilial\" : true, \"IdIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfjFilial\" : true, \"IdRegimeTributario\" : true, \"IdRegimeTributarioFilial\" : true, \"IdMunicipio\" : true, \"IdMunicipioFilial\" : true, \"IdUf\" : true, \"IdUfFilial\" : true, \"IdMatrizContabil\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<short>#IdRegimeTributarioFilial#false##10:0##Id Regime Tributario#9#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjFilial,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial[CnpjFilial,IdFilialPfj,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial,IdPais,IdPaisFilial,IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial,IdRegimeTributario,IdRegimeTributarioFilial,IdMunicipio,IdMunicipioFilial,IdUf,IdUfFilial,IdMatrizContabil,CodigoFilial,NomeFilial];IdPais,IdPaisFilial[IdPais,IdPaisFilial]#CnpjFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdFilialPfj[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFantasiaFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];RazaoSocialNomeCompletoFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdMatrizContabil[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];CodigoFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil]#true#false", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		public short? IdRegimeTributarioFilial { 
			// The getter returns the backing field as it is, with no validation and no events, so
			// reads never trigger change notifications.
			get
			{
				// A null result means no tax regime id is set. The FunctionalPoint metadata marks
				// this column as IsNull[true] with Precision[10:0].
				return this._IdRegimeTributarioFilial;
			}
			// Assignments from code and from data binding both pass through this setter. The
			// lookup finalizer named in the attributes may also set it. Writing the backing field
			// directly would bypass validation and change notifications.
			set
			{
				// The comparison uses C# lifted nullable inequality. For example, null to 3 is
				// unequal and goes on; 3 to 3 and null to null are equal and skip the block; 3 to
				// null is unequal and goes on. Because of this guard, listeners only hear about
				// real changes.
				if(this._IdRegimeTributarioFilial != value)
				{
					// Validation runs before anything changes. If ValidateProperty throws, the
					// exception stops the setter before the assignment, so the old value stays and
					// neither change event fires. The cast boxes the nullable: null becomes a null
					// reference, and 3 becomes a boxed short.
					base.ValidateProperty("IdRegimeTributarioFilial", (global::System.Object)value);
				     // The "changing" notification fires while the field still holds the old
				     // value, so handlers can read the previous state. The literal name must match
				     // the property name, or the notification will refer to a different member.
				     base.RaiseDataMemberChanging("IdRegimeTributarioFilial");
					 // The assignment sits between the two notifications. Moving it before
					 // RaiseDataMemberChanging would show the new value to handlers that expect
					 // the old one.
					 this._IdRegimeTributarioFilial = value;
				     // The "changed" notification fires only after the field holds the new value,
				     // so handlers that read IdRegimeTributarioFilial see the updated id.
				     base.RaiseDataMemberChanged("IdRegimeTributarioFilial");

				}
			}
		}
		/// <summary>
		/// Id Transportadora 
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute (Name="Id Transportadora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdTransportadora", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Id Transportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<int>#IdTransportadora#true##10:0##Id Transportadora#1#false##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false", EdmKey="LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
		public int? IdTransportadora { 
			// The getter returns the carrier id from its backing field. Unlike the other two
			// properties here, the type is int? rather than short?, and the lookup metadata shows
			// Precision[10:0].
			get
			{
				// A null result means no carrier has been chosen. The metadata marks the column as
				// nullable, and the property is editable in both the EditableAttribute and the
				// FunctionalPoint settings.
				return this._IdTransportadora;
			}
			// The lookup named LookUpTransportadora fills related display columns such as
			// CnpjCpfTransp and UfTransp. The setter itself only stores the id and notifies
			// listeners; it does not copy those related values.
			set
			{
				// The nullable inequality works as in the other setters. For example, going from
				// 15 to 15 skips everything, while going from null to 15 or from 15 to null runs
				// validation and both events.
				if(this._IdTransportadora != value)
				{
					// The value is validated as a boxed object under the name "IdTransportadora".
					// If validation throws, the exception escapes before the field or the events
					// are touched.
					base.ValidateProperty("IdTransportadora", (global::System.Object)value);
				     // This notification comes before the assignment, so any handler that inspects
				     // IdTransportadora still sees the old carrier id.
				     base.RaiseDataMemberChanging("IdTransportadora");
					 // The field is updated only after validation has passed and the "changing"
					 // event has been raised.
					 this._IdTransportadora = value;
				     // Raising "changed" last means handlers see the committed carrier id.
				     base.RaiseDataMemberChanged("IdTransportadora");

				}
			}
		}
		/// <summary>
		/// Id Uf1 
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute (Name="Id Uf1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdUfDestinatario", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Id Uf1)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"IdUfDestinatario\" : \"Id Uf\", \"IdRegimeTributarioDestinatario\" : \"Id Regime Tributario\", \"IdMunicipioDestinatario\" : \"Id Municipio\", \"IdPaisDestinatario\" : \"Id Pais\", \"IdAgrupadorRegraDestinatario\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjDestinatario\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"IdUfDestinatario\" : true, \"IdRegimeTributarioDestinatario\" : true, \"IdMunicipioDestinatario\" : true, \"IdPaisDestinatario\" : true, \"IdAgrupadorRegraDestinatario\" : true, \"IdIndicadorFiscalPfjDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdUfDestinatario#true##60##Id Uf#6#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey="LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
		public short? IdUfDestinatario { 
			// The getter returns the recipient's state id from its backing field. The
			// FilterDataKey traces the path DESTINATARIO to GEO_UNIDADE_FEDERACAO to ID_UF.
			get
			{
				// A null result means no state id is present. The FunctionalPoint metadata
				// declares the column nullable, with Precision[5:0].
				return this._IdUfDestinatario;
			}
			// The lookup named LookUpDestinatario lists IdUfDestinatario among the columns it
			// maps. Assignments that come from that lookup pass through this same setter.
			set
			{
				// The guard skips the whole block when the old and new values are equal, for
				// example 35 to 35 or null to null. Going from null to 35 runs validation and both
				// events.
				if(this._IdUfDestinatario != value)
				{
					// The name passed here, "IdUfDestinatario", must match the property and its
					// DataMember name so validation reports against the right member. If
					// validation throws, the field keeps its old value.
					base.ValidateProperty("IdUfDestinatario", (global::System.Object)value);
				     // Handlers of this event still see the previous state id, because the
				     // assignment has not happened yet.
				     base.RaiseDataMemberChanging("IdUfDestinatario");
					 // The new value is stored only after validation and the "changing" event;
					 // reordering these steps would change what handlers observe.
					 this._IdUfDestinatario = value;
				     // The "changed" notification closes the sequence. Listeners that read
				     // IdUfDestinatario at this point get the new state id.
				     base.RaiseDataMemberChanged("IdUfDestinatario");

				}
			}
		}
		#endregion
		#region Validations
		
		#endregion
		#region Functions

		#endregion
	}
}
