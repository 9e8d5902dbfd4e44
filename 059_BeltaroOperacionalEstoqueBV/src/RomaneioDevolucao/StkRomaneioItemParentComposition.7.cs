/*
 * Holds, as a partial Entity subclass, flat values that the attributes tie to columns reached from
 * an STK_ROMANEIO record through its NF list, carrier, party, store and document-type relations,
 * so one object carries them as plain properties. Every property follows one pattern: the getter
 * returns the private backing field, and the setter ignores a value equal to the current one;
 * otherwise it calls ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged, in that order. Each of those calls passes the property's own name as a
 * string, so renaming a property also means renaming that string. DataMember names and
 * XmlAttribute make every value serialize under its property name, as an XML attribute.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	///<summary>
	/// There are no comments for Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItemParentComposition in the schema.
	///</summary>
	public partial class StkRomaneioItemParentComposition : Entity
	{
		///<summary>
		/// There are no comments for NomeTransportadora in the schema.
		///</summary>
		[DataMember(Name="NomeTransportadora", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Transportadora", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]                
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.NOME_TRANSPORTADORA];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.NOME_TRANSPORTADORA")]
		 

		public string NomeTransportadora
		{
			// Does no loading or conversion; it returns whatever was last stored in the backing
			// field, so a null means the carrier name was never assigned.
			get
			{
						return this._NomeTransportadora;
			}
			set
			{
				// For strings, != compares text and not references, so assigning an equal string
				// built elsewhere is skipped and fires no events; null over null is skipped too,
				// but an empty string over null counts as a change.
				if ((_NomeTransportadora != value))
				{
					// Validation comes first; if it throws, the assignment and both notifications
					// never run and the old value stays. BeltaroStringLength on this property
					// declares a 60-character limit.
					this.ValidateProperty("NomeTransportadora", value);
					// Raised while the field still holds the old value, so code reading
					// NomeTransportadora during this notification sees the previous name.
					this.RaiseDataMemberChanging("NomeTransportadora");
					this._NomeTransportadora = value;
					// Raised only after the assignment, so a handler reading the property here
					// gets the new value. Every setter below keeps this same validate, changing,
					// assign, changed order.
					this.RaiseDataMemberChanged("NomeTransportadora");
				}
			}
		}
		///<summary>
		/// There are no comments for NrAvisoRecebto in the schema.
		///</summary>
		[DataMember(Name="NrAvisoRecebto", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Nº Aviso de Recebimento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(25)]                
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO")]
		 

		public string NrAvisoRecebto
		{
			// Maps through the romaneio's NF list to NR_AVISO_RECEBTO and carries a 25-character
			// limit from BeltaroStringLength.
			get
			{
						return this._NrAvisoRecebto;
			}
			set
			{
				// Same text comparison as above: re-setting the current notice number does
				// nothing, including no validation call.
				if ((_NrAvisoRecebto != value))
				{
					// A value over 25 characters is checked here, before the field is touched, so
					// whatever ValidateProperty does on failure happens with the old value still
					// in place.
					this.ValidateProperty("NrAvisoRecebto", value);
					this.RaiseDataMemberChanging("NrAvisoRecebto");
					this._NrAvisoRecebto = value;
					this.RaiseDataMemberChanged("NrAvisoRecebto");
				}
			}
		}
		///<summary>
		/// There are no comments for Numero in the schema.
		///</summary>
		[DataMember(Name="Numero", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Número", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]                
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.NUMERO];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.NUMERO")]
		 

		public string Numero
		{
			// Comes from the store record (LJV_LOJA) of the romaneio, with a 10-character limit;
			// its FunctionalPoint text names Logradouro as the connected field and marks
			// IsEditable[false], while the setter below is still public.
			get
			{
						return this._Numero;
			}
			set
			{
				// Equal text skips the whole setter body, so no change events fire for a repeated
				// assignment.
				if ((_Numero != value))
				{
					// Validation sees the new value before the field changes; a throw leaves
					// Numero as it was.
					this.ValidateProperty("Numero", value);
					this.RaiseDataMemberChanging("Numero");
					this._Numero = value;
					this.RaiseDataMemberChanged("Numero");
				}
			}
		}
		///<summary>
		/// There are no comments for NumeroRomaneio in the schema.
		///</summary>
		[DataMember(IsRequired=true, Name="NumeroRomaneio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Número do Documento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]                
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.NUMERO_ROMANEIO")]
		 

		public int NumeroRomaneio
		{
			// A plain int, so it can never be null; DataMember marks it IsRequired, and with
			// EmitDefaultValue true a zero is still written out.
			get
			{
						return this._NumeroRomaneio;
			}
			set
			{
				// An integer comparison: setting the same number again is ignored, any different
				// number, including 0, runs the full sequence.
				if ((_NumeroRomaneio != value))
				{
					// Validation receives the boxed int; because this property has no
					// BeltaroStringLength, only rules ValidateProperty itself applies are checked.
					this.ValidateProperty("NumeroRomaneio", value);
					this.RaiseDataMemberChanging("NumeroRomaneio");
					this._NumeroRomaneio = value;
					this.RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}
		///<summary>
		/// There are no comments for NumeroVolumes in the schema.
		///</summary>
		[DataMember(Name="NumeroVolumes", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Nº de Volumes", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]                
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
		 

		public string NumeroVolumes
		{
			// Text, not a number, with a 60-character limit and mapped to NUMERO_VOLUMES; the
			// numeric count is the separate QtdeVolumes property.
			get
			{
						return this._NumeroVolumes;
			}
			set
			{
				// Compared as text, so "5" and "05" differ and each one assigned raises change
				// events.
				if ((_NumeroVolumes != value))
				{
					// The 60-character limit is checked here, ahead of the changing notification.
					this.ValidateProperty("NumeroVolumes", value);
					this.RaiseDataMemberChanging("NumeroVolumes");
					this._NumeroVolumes = value;
					this.RaiseDataMemberChanged("NumeroVolumes");
				}
			}
		}
		///<summary>
		/// There are no comments for ObsNotaFiscal in the schema.
		///</summary>
		[DataMember(Name="ObsNotaFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Observações da Nota Fiscal", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]                
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
		 

		public string ObsNotaFiscal
		{
			// No BeltaroStringLength attribute is applied and its FunctionalPoint text reads
			// Precision[0:0] with an EditBox object class, so no length is declared for these
			// notes here.
			get
			{
						return this._ObsNotaFiscal;
			}
			set
			{
				// Identical note text leaves the field and listeners untouched.
				if ((_ObsNotaFiscal != value))
				{
					// Validation still runs for every real change even though no length is
					// declared on this property.
					this.ValidateProperty("ObsNotaFiscal", value);
					this.RaiseDataMemberChanging("ObsNotaFiscal");
					this._ObsNotaFiscal = value;
					this.RaiseDataMemberChanged("ObsNotaFiscal");
				}
			}
		}
		///<summary>
		/// There are no comments for Pais in the schema.
		///</summary>
		[DataMember(Name="Pais", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="País", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]                
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")]
		 

		public string Pais
		{
			// Reached through the party record (TBC_PFJ) of the NF list, with a 60-character
			// limit; FunctionalPoint marks it IsEditable[false].
			get
			{
						return this._Pais;
			}
			set
			{
				// Text comparison, so changing only letter case, for example from one
				// capitalization to another, is a change and fires events.
				if ((_Pais != value))
				{
					// A value failing validation stops the setter before the changing
					// notification.
					this.ValidateProperty("Pais", value);
					this.RaiseDataMemberChanging("Pais");
					this._Pais = value;
					this.RaiseDataMemberChanged("Pais");
				}
			}
		}
		///<summary>
		/// There are no comments for PlacaVeiculo in the schema.
		///</summary>
		[DataMember(Name="PlacaVeiculo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Placa do Veículo", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]                
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
		 

		public string PlacaVeiculo
		{
			// Mapped to PLACA_VEICULO on the NF list with a 10-character limit.
			get
			{
						return this._PlacaVeiculo;
			}
			set
			{
				// Re-assigning the same plate text is skipped entirely.
				if ((_PlacaVeiculo != value))
				{
					// The 10-character limit is validated before the old plate is replaced.
					this.ValidateProperty("PlacaVeiculo", value);
					this.RaiseDataMemberChanging("PlacaVeiculo");
					this._PlacaVeiculo = value;
					this.RaiseDataMemberChanged("PlacaVeiculo");
				}
			}
		}
		///<summary>
		/// There are no comments for QtdeVolumes in the schema.
		///</summary>
		[DataMember(Name="QtdeVolumes", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Volumes", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]                
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
		 

		public Nullable<int> QtdeVolumes
		{
			// A Nullable<int>, so null means no quantity was given, distinct from a quantity of 0.
			get
			{
						return this._QtdeVolumes;
			}
			set
			{
				// Uses lifted comparison: null over null is equal and skipped, 0 over null differs
				// and fires events, and 3 over 3 is skipped.
				if ((_QtdeVolumes != value))
				{
					// Null reaches validation like any other value; FunctionalPoint marks the
					// column IsNull[true].
					this.ValidateProperty("QtdeVolumes", value);
					this.RaiseDataMemberChanging("QtdeVolumes");
					this._QtdeVolumes = value;
					this.RaiseDataMemberChanged("QtdeVolumes");
				}
			}
		}
		///<summary>
		/// There are no comments for SiglaDocumentoTipo in the schema.
		///</summary>
		[DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sigla Documento Tipo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]                
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		 

		public string SiglaDocumentoTipo
		{
			// DataMember marks it IsRequired and FunctionalPoint says IsNull[false], with a
			// 10-character limit; the setter itself has no null check, so whether null is accepted
			// rests on ValidateProperty.
			get
			{
						return this._SiglaDocumentoTipo;
			}
			set
			{
				// A null over a null field is skipped here, before validation, so a still-unset
				// abbreviation never reaches ValidateProperty through a null assignment.
				if ((_SiglaDocumentoTipo != value))
				{
					// For any other change the required and length rules are checked before the
					// field is overwritten.
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}
		///<summary>
		/// There are no comments for Telefone in the schema.
		///</summary>
		[DataMember(Name="Telefone", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Telefone", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(20)]                
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TELEFONE];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.TELEFONE")]
		 

		public string Telefone
		{
			// Comes from the store record, with a 20-character limit; FunctionalPoint names Ddd as
			// the connected field, so the area code is held in a different member.
			get
			{
						return this._Telefone;
			}
			set
			{
				// Same text comparison; a phone number that differs only in formatting, such as an
				// added hyphen, counts as a change.
				if ((_Telefone != value))
				{
					// Validation runs on the raw string as given; the setter applies no formatting
					// or trimming.
					this.ValidateProperty("Telefone", value);
					this.RaiseDataMemberChanging("Telefone");
					this._Telefone = value;
					this.RaiseDataMemberChanged("Telefone");
				}
			}
		}
		///<summary>
		/// There are no comments for Transportadora_Bairro in the schema.
		///</summary>
		[DataMember(Name="Transportadora_Bairro", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="BairroTransportadora", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]                
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO")]
		 

		public string Transportadora_Bairro
		{
			// Display sets AutoGenerateField to false, so tools that build fields from Display
			// skip this one; Order 1, 2 and 3 on the three Transportadora_ properties set their
			// relative position.
			get
			{
						return this._Transportadora_Bairro;
			}
			set
			{
				// The underscore name is used verbatim in every string passed to the base calls
				// below.
				if ((_Transportadora_Bairro != value))
				{
					// Checks the 60-character limit before the neighborhood value is replaced.
					this.ValidateProperty("Transportadora_Bairro", value);
					this.RaiseDataMemberChanging("Transportadora_Bairro");
					this._Transportadora_Bairro = value;
					this.RaiseDataMemberChanged("Transportadora_Bairro");
				}
			}
		}
		///<summary>
		/// There are no comments for Transportadora_CEP in the schema.
		///</summary>
		[DataMember(Name="Transportadora_CEP", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="CEP Transportadora", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]                
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP")]
		 

		public string Transportadora_CEP
		{
			// Mapped to the CEP column of the carrier's party record, with a 10-character limit
			// and no mask declared in FunctionalPoint.
			get
			{
						return this._Transportadora_CEP;
			}
			set
			{
				// Compared as text, so a postal code with and without a separator are different
				// values.
				if ((_Transportadora_CEP != value))
				{
					// Validation sees the string exactly as assigned; nothing here strips
					// separators.
					this.ValidateProperty("Transportadora_CEP", value);
					this.RaiseDataMemberChanging("Transportadora_CEP");
					this._Transportadora_CEP = value;
					this.RaiseDataMemberChanged("Transportadora_CEP");
				}
			}
		}
		///<summary>
		/// There are no comments for Transportadora_CNPJ in the schema.
		///</summary>
		[DataMember(Name="Transportadora_CNPJ", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="CNPJ Transportadora", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(20)]                
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
		 

		public string Transportadora_CNPJ
		{
			// The EdmKey points at the CNPJ_CPF column of the carrier's party record, and the
			// length limit is 20 characters.
			get
			{
						return this._Transportadora_CNPJ;
			}
			set
			{
				// Equal text is skipped; any other value, including null over a stored number,
				// runs the full sequence.
				if ((_Transportadora_CNPJ != value))
				{
					// The last setter keeps the same validate, changing, assign, changed order as
					// every other property in the class.
					this.ValidateProperty("Transportadora_CNPJ", value);
					this.RaiseDataMemberChanging("Transportadora_CNPJ");
					this._Transportadora_CNPJ = value;
					this.RaiseDataMemberChanged("Transportadora_CNPJ");
				}
			}
		}
	}
}
