/*
 * Exposes seven STK_ROMANEIO values as properties of the StkRomaneio entity. Each property carries
 * attributes for data-contract and XML serialization, display labels and order, and Beltaro lookup
 * and publication metadata. Every setter follows the same sequence: it skips the work when the new
 * value equals the stored one, calls ValidateProperty with the property name and the candidate
 * value, raises RaiseDataMemberChanging, writes the backing field, then raises
 * RaiseDataMemberChanged. Because validation runs before the changing notification, a value that
 * makes ValidateProperty throw leaves the field unchanged and raises neither notification. Getters
 * only return the backing field, so reads have no side effects.
 */
using System.Linq;
using Beltaro.Data;
using System.Data.Entity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	/// <summary>
	/// Representa a tabela STK_ROMANEIO.
	/// </summary>
	/// <excludeSummary>true</excludeSummary>
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		#region Propriedades
		
        /// <summary>
		/// Numero
		/// </summary>
		[DataMember(Name="Numero", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Número", AutoGenerateField=true, GroupName="", Order=28, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NUMERO];IsMeasure[false]")]
[Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NUMERO", IsSuggestion=false, LookUpInfo="System.String#Numero#false##600##Numero#29#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false")]

        public string Numero 
		{
			// Numero is a string whose length of 60 appears both in BeltaroStringLength(60) and in
			// Precision[60:0]. Its EdmKey path runs from STK_ROMANEIO through TBC_FILIAL to
			// TBC_PFJ.NUMERO, so the value belongs to a related table reached through those links,
			// not to a romaneio column. Its lookup is LookUpLjvLoja, and
			// ConnectedField[Logradouro] ties it to that field. EmitDefaultValue=true makes the
			// data-contract serializer write it even when it is null.
			get
			{
				// Returns the stored string unchanged; null is a legal state, since
				// FunctionalPoint declares IsNull[true].
				return this._Numero;
			}

			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere neither validates nor raises events. Null over null is also a no-op,
				// while an empty string over null counts as a change.
				if (this._Numero != value)
				{
					// Validation receives the candidate before anything is written, so the old
					// value is still in place if validation throws.
					this.ValidateProperty("Numero", value);
					// Raised while the field still holds the old value, so a listener that reads
					// Numero here sees the value being replaced.
					this.RaiseDataMemberChanging("Numero");
					this._Numero = value;
					// Raised only after the write, so handlers that read Numero get the new
					// string.
					this.RaiseDataMemberChanged("Numero");
				}
			}
		}
		
        /// <summary>
		/// Número do Romaneio
		/// </summary>
		[DataMember(Name="NumeroRomaneio", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Número do Documento", AutoGenerateField=true, GroupName="", Order=5, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioOrigem];LookUpTitle[Seleção de (Número do Documento)];LookUpQuery[executeLookUpStkRomaneioOrigem];LookUpFinalize[finalizeLookUpStkRomaneioOrigem];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"Id Stk Romaneio\", \"NumeroRomaneio\" : \"Número do Romaneio\"}];LookUpColumns[{\"IdStkRomaneio\" : false, \"NumeroRomaneio\" : true}];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO.NUMERO_ROMANEIO", IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#NumeroRomaneio#false##12:0##Número do Romaneio#1#true##::LookUpStkRomaneioOrigem##false#true#STK_ROMANEIO1#STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false")]
		public int NumeroRomaneio 
		{
			// NumeroRomaneio is a non-nullable int. Its DataMember has IsRequired=true, so
			// data-contract deserialization fails when the member is missing from the input. It is
			// the only property in this group with a positive OrderBySequence (1); the others use
			// -1. Its lookup, LookUpStkRomaneioOrigem, reads from STK_ROMANEIO1 over the
			// STK_ROMANEIO table.
			get
			{
				// Returns the stored number; being an int, it cannot be null.
				return this._NumeroRomaneio;
			}

			set
			{
				// Plain int comparison: assigning 1520 over 1520 skips validation and both events,
				// while 1520 over 1519 runs the full sequence.
				if (this._NumeroRomaneio != value)
				{
					// Checks the candidate number before any notification goes out. Because
					// validation comes before the changing event, a thrown validation error leaves
					// no half-raised notification pair.
					this.ValidateProperty("NumeroRomaneio", value);
					this.RaiseDataMemberChanging("NumeroRomaneio");
					// Written between the two notifications, the same as in every other setter
					// here.
					this._NumeroRomaneio = value;
					this.RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}
		
        /// <summary>
		/// NumeroRomaneioOrigem
		/// </summary>
		[DataMember(Name="NumeroRomaneioOrigem", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Número do Documento de Origem", AutoGenerateField=true, GroupName="", Order=5, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<int> NumeroRomaneioOrigem 
		{
			// NumeroRomaneioOrigem is a nullable int whose EdmKey,
			// STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO, reaches the NUMERO_ROMANEIO column
			// through the STK_ROMANEIO1 link. This is the same link the NumeroRomaneio lookup
			// uses. FunctionalPoint gives it no lookup of its own and allows null (IsNull[true]).
			get
			{
				// May return null when no value has been assigned or loaded.
				return this._NumeroRomaneioOrigem;
			}

			set
			{
				// Lifted != on int?: null over null and 7 over 7 are no-ops. Null over 7, or 7
				// over null, both count as changes and go through validation and events.
				if (this._NumeroRomaneioOrigem != value)
				{
					// The validator may receive null here, because the property type allows it.
					this.ValidateProperty("NumeroRomaneioOrigem", value);
					this.RaiseDataMemberChanging("NumeroRomaneioOrigem");
					this._NumeroRomaneioOrigem = value;
					// Raised after the write, so a handler reading the property sees the new
					// value, null included.
					this.RaiseDataMemberChanged("NumeroRomaneioOrigem");
				}
			}
		}
		
        /// <summary>
		/// Número de Volumes
		/// </summary>
		[DataMember(Name="NumeroVolumes", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Nº de Volumes", AutoGenerateField=true, GroupName="", Order=13, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES", IsSuggestion=false, LookUpInfo="")]
        public string NumeroVolumes 
		{
			// NumeroVolumes holds text limited to 60, as set by BeltaroStringLength(60) and
			// Precision[60:0]. It is a separate value from the int? QtdeVolumes further down. Its
			// FilterDataKey and EdmKey point into STK_ROMANEIO_NF_LISTA, and FunctionalPoint marks
			// it IsEditable[true].
			get
			{
				// Returns whatever text was stored, which may be null.
				return this._NumeroVolumes;
			}

			set
			{
				// Content comparison: "3" over "3" does nothing, but " 3" over "3" is a change,
				// because no trimming happens before the check.
				if (this._NumeroVolumes != value)
				{
					// Receives the raw string. Any length check against the 60 limit would have to
					// happen here, since the setter itself enforces no limit.
					this.ValidateProperty("NumeroVolumes", value);
					this.RaiseDataMemberChanging("NumeroVolumes");
					this._NumeroVolumes = value;
					// Raised after the write so that bound listeners pick up the new text.
					this.RaiseDataMemberChanged("NumeroVolumes");
				}
			}
		}
		
        /// <summary>
		/// Observações da Nota Fiscal
		/// </summary>
		[DataMember(Name="ObsNotaFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Observações da Nota Fiscal", AutoGenerateField=true, GroupName="", Order=14, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL", IsSuggestion=false, LookUpInfo="")]
        public string ObsNotaFiscal 
		{
			// ObsNotaFiscal is a free-text field. It has no BeltaroStringLength attribute and has
			// Precision[0:0]. Its ObjectClass is EditBox, while the other string properties here
			// use TextBox. It is published under
			// STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL.
			get
			{
				// Returns the stored text, possibly null.
				return this._ObsNotaFiscal;
			}

			set
			{
				// Equal contents skip the whole sequence. An edit that only changes whitespace or
				// line breaks still differs, so it goes through validation.
				if (this._ObsNotaFiscal != value)
				{
					// Receives the full text. No length rule is declared through
					// BeltaroStringLength for this property.
					this.ValidateProperty("ObsNotaFiscal", value);
					this.RaiseDataMemberChanging("ObsNotaFiscal");
					this._ObsNotaFiscal = value;
					// Raised after the write, the same as in every other setter.
					this.RaiseDataMemberChanged("ObsNotaFiscal");
				}
			}
		}
		
        /// <summary>
		/// Placa do Veículo
		/// </summary>
		[DataMember(Name="PlacaVeiculo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Placa do Veículo", AutoGenerateField=true, GroupName="", Order=15, ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO", IsSuggestion=false, LookUpInfo="")]
        public string PlacaVeiculo 
		{
			// PlacaVeiculo is the shortest string in the group, limited to 10 by
			// BeltaroStringLength(10) and Precision[10:0]. It has no Mask or MaskType, so the
			// format is not constrained by these attributes.
			get
			{
				// Returns the stored text as assigned, with no normalization of case or spacing.
				return this._PlacaVeiculo;
			}

			set
			{
				// Comparison is case-sensitive: a value differing from the stored one only in
				// letter case counts as a change.
				if (this._PlacaVeiculo != value)
				{
					// Receives the candidate before any event fires. A value rejected by throwing
					// leaves the previous value in place and raises no event.
					this.ValidateProperty("PlacaVeiculo", value);
					this.RaiseDataMemberChanging("PlacaVeiculo");
					this._PlacaVeiculo = value;
					// Raised after the write, so listeners read the value just assigned.
					this.RaiseDataMemberChanged("PlacaVeiculo");
				}
			}
		}
		
        /// <summary>
		/// Quantidade de Volumes
		/// </summary>
		[DataMember(Name="QtdeVolumes", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Quantidade Volumes", AutoGenerateField=true, GroupName="", Order=16, ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<int> QtdeVolumes 
		{
			// QtdeVolumes is a nullable int shown through a NumericTextBox with Precision[12:0].
			// It is published under STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES, the same list
			// as NumeroVolumes.
			get
			{
				// Returns null until a quantity is assigned or loaded. Callers doing arithmetic
				// must handle that case.
				return this._QtdeVolumes;
			}

			set
			{
				// Lifted comparison on int?: 0 over null is a change, because null and 0 are not
				// equal. Null over null is a no-op.
				if (this._QtdeVolumes != value)
				{
					// Validation sees the nullable candidate, so both null and numbers such as 0
					// or negative values reach it unchanged.
					this.ValidateProperty("QtdeVolumes", value);
					this.RaiseDataMemberChanging("QtdeVolumes");
					this._QtdeVolumes = value;
					// Raised after the write, the last step of the shared setter sequence.
					this.RaiseDataMemberChanged("QtdeVolumes");
				}
			}
		}
        
		#endregion Propriedades
	}
}
