/*
 * Holds seven persisted columns of LjvLoja as properties, each storing its value in a backing
 * field and carrying serialization, display and lookup metadata in its attributes. Every setter
 * follows the same sequence. When the incoming value equals the stored one it does nothing.
 * Otherwise it calls ValidateProperty, then RaiseDataMemberChanging, then writes the field, then
 * calls RaiseDataMemberChanged. Those calls receive the property name as a string literal, so
 * renaming a property means editing its four literals too. IdLoja is the only key here; the other
 * six refer to related records through lookup descriptors.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;


	public partial class LjvLoja : Entity
	{
		/// <summary>
		/// Required reference. DataMember with IsRequired=true makes DataContractSerializer reject
		/// a payload that lacks the IdFilialPfj element, and EmitDefaultValue=true writes the
		/// element even when it holds 0. FunctionalPoint names the LookUpTbcFilial lookup with its
		/// execute and finalize queries and marks which lookup columns are shown. The LookUpInfo
		/// string of BeltaroPublicationField pairs lookup columns with entity names, for example
		/// Municipio=Cidade and Uf=DescUf.
		/// </summary>
		[DataMember(Name="IdFilialPfj", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Filial", Description="", GroupName="", Order=6, AutoGenerateField=true, ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ", 
      LookUpInfo="System.Nullable<Int32>#IdFilialPfj#true##12:0##ID#0#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", 
      IsSuggestion=false)]
		public int IdFilialPfj
		{
			get
			{
				// Returns the backing field as stored, with no loading or computation.
				return this._IdFilialPfj;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no validation runs
				// and no notification fires. On a new entity whose field is still 0, setting 0
				// does nothing, while setting 5 runs the full sequence.
				if ((this._IdFilialPfj != value))
				{
					// Validation receives the candidate value before anything is written, so
					// whatever it inspects still sees the old field contents next to the new
					// value.
					this.ValidateProperty("IdFilialPfj", value);
					// The changing notification is raised while the field still holds the old
					// value, so a listener that reads IdFilialPfj at this point gets the previous
					// value.
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					// Raised only after the assignment, so handlers that read the property here
					// get the new value.
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		/// <summary>
		/// Optional reference. It is Nullable&lt;int&gt;, and unlike IdFilialPfj its DataMember has
		/// no IsRequired, so the element may be absent when deserializing. In LookUpInfo, each of
		/// the LookUpStkDeposito columns IdStkDeposito, CodDeposito and DescDeposito is listed with
		/// IdFilialPfjDeposito=IdFilialPfjDeposito.
		/// </summary>
		[DataMember(Name="IdFilialPfjDeposito", EmitDefaultValue=true)]
		[Display(Name="Id Filial Pfj Deposito", Description="", GroupName="", Order=2, AutoGenerateField=true, ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Filial Pfj Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdFilialPfjDeposito\" : \"Id Filial Pfj Deposito\"}];LookUpColumns[{\"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdFilialPfjDeposito\" : false}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ", 
      LookUpInfo="System.Nullable<Int32>#IdFilialPfjDeposito#false##12:0##Id Filial Pfj Deposito#3#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdFilialPfjDeposito[IdFilialPfjDeposito]#IdStkDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];CodDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];DescDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito]#true#false", 
      IsSuggestion=false)]
		public Nullable<int> IdFilialPfjDeposito
		{
			get
			{
				return this._IdFilialPfjDeposito;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and a null against a
				// number as different. So null to null is skipped, null to 7 runs the sequence,
				// and 7 to null runs it too, passing null to ValidateProperty.
				if ((this._IdFilialPfjDeposito != value))
				{
					this.ValidateProperty("IdFilialPfjDeposito", value);
					this.RaiseDataMemberChanging("IdFilialPfjDeposito");
					this._IdFilialPfjDeposito = value;
					// Fires after the field already holds the new value, which may be null.
					this.RaiseDataMemberChanged("IdFilialPfjDeposito");
				}
			}
		}
		
		/// <summary>
		/// Required int, so an unset entity holds 0 here, and that 0 is still serialized because
		/// EmitDefaultValue is true. The LookUpTbcGrupoEconomico lookup shows only IdGpecon and
		/// DescGrupoEconomico. Unlike the LookUpTbcFilial descriptors, its LookUpInfo carries no
		/// field-to-field pairs.
		/// </summary>
		[DataMember(Name="IdGpecon", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Código Grupo Econômico", Description="", GroupName="", Order=3, AutoGenerateField=true, ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", 
      LookUpInfo="int#IdGpecon#true##10:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#true#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", 
      IsSuggestion=false)]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				// Same guard as the other setters: 12 to 12 is ignored, while 0 to 12 validates,
				// notifies and stores.
				if ((this._IdGpecon != value))
				{
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// Shares the LookUpTbcFilial lookup, its column lists and the pairing text in LookUpInfo
		/// with IdFilialPfj. The two differ in display name and order, FilterDataKey, EdmKey, and
		/// the leading type and flag fields of LookUpInfo (Int32 and false here, versus
		/// System.Nullable&lt;Int32&gt; and true there).
		/// </summary>
		[DataMember(Name="IdGpeconFilial", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Id. Grupo Econômico ", Description="", GroupName="", Order=3, AutoGenerateField=true, ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id. Grupo Econômico )];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON", 
      LookUpInfo="Int32#IdGpeconFilial#false##12:0##Id Gupo Econômico#3#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", 
      IsSuggestion=false)]
		public int IdGpeconFilial
		{
			get
			{
				return this._IdGpeconFilial;
			}
			set
			{
				// For an int column a change always means a different number; 0 is an ordinary
				// value and passes through the same path as any other.
				if ((this._IdGpeconFilial != value))
				{
					this.ValidateProperty("IdGpeconFilial", value);
					this.RaiseDataMemberChanging("IdGpeconFilial");
					this._IdGpeconFilial = value;
					// Listeners see the stored IdGpeconFilial only after this point.
					this.RaiseDataMemberChanged("IdGpeconFilial");
				}
			}
		}
		
		/// <summary>
		/// Required reference. Both FunctionalPoint and LookUpInfo give Precision 0:0 here, where
		/// the other lookups give 10:0 or 12:0. The LookUpLjvCanalVenda columns CodCanalVenda and
		/// DescCanalVenda are marked true in LookUpColumns, and IdLjvCanalVenda is marked false.
		/// </summary>
		[DataMember(Name="IdLjvCanalVenda", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Id. Loja Canal Venda", Description="", GroupName="", Order=3, AutoGenerateField=true, ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Id. Loja Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", 
      LookUpInfo="int#IdLjvCanalVenda#true##0:0##Id#2#false##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", 
      IsSuggestion=false)]
		public int IdLjvCanalVenda
		{
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				// Assigning 3 when 3 is stored is skipped, while assigning 4 validates and raises
				// both notifications around the write.
				if ((this._IdLjvCanalVenda != value))
				{
					this.ValidateProperty("IdLjvCanalVenda", value);
					this.RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
		
		/// <summary>
		/// The only member here with [Key], the DataAnnotations marker for the entity identity.
		/// FunctionalPoint sets IsAutomaticSequency[true] and has no lookup entries, and LookUpInfo
		/// is empty, so unlike the other properties it names no related record.
		/// </summary>
		[DataMember(Name="IdLoja", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Id. Loja", Description="", GroupName="", Order=19, AutoGenerateField=true, ResourceType=null)]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.ID_LOJA", 
      LookUpInfo="", 
      IsSuggestion=false)]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Changing the key goes through the same validate-and-notify sequence as any other
				// column, and assigning the current id is a no-op.
				if ((this._IdLoja != value))
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					// Notification comes after the key field already holds the new id.
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// Optional reference: Nullable&lt;int&gt; without IsRequired. LookUpInfo names
		/// AGRUPAMENTO_COMERCIAL and LJV_LOJA_AGRUPAMENTO where the other descriptors name their
		/// tables. The LookUpAgrupamentoComercial lookup shows IdLojaAgrupamento and
		/// DescLojaAgrupamento, both marked true in LookUpColumns.
		/// </summary>
		[DataMember(Name="IdLojaAgrupamento", EmitDefaultValue=true)]
		[Display(Name="Código Agrupamento", Description="", GroupName="", Order=2, AutoGenerateField=true, ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpAgrupamentoComercial];LookUpTitle[Seleção de (Código Agrupamento)];LookUpQuery[executeLookUpAgrupamentoComercial];LookUpFinalize[finalizeLookUpAgrupamentoComercial];LookUpDisplayColumns[{\"IdLojaAgrupamento\" : \"Código do Agrupamento Comercial\", \"DescLojaAgrupamento\" : \"Agrupamento Comercial\"}];LookUpColumns[{\"IdLojaAgrupamento\" : true, \"DescLojaAgrupamento\" : true}];FilterDataKey[LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO", 
      LookUpInfo="System.Nullable<int>#IdLojaAgrupamento#true##0:0##Código do Agrupamento Comercial#0#true##::LookUpAgrupamentoComercial##false#true#AGRUPAMENTO_COMERCIAL#LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", 
      IsSuggestion=false)]
		public Nullable<int> IdLojaAgrupamento
		{
			get
			{
				return this._IdLojaAgrupamento;
			}
			set
			{
				// Clearing the reference by setting null when it holds, say, 4 counts as a change
				// and raises both notifications. A second null assignment is then skipped.
				if ((this._IdLojaAgrupamento != value))
				{
					this.ValidateProperty("IdLojaAgrupamento", value);
					this.RaiseDataMemberChanging("IdLojaAgrupamento");
					this._IdLojaAgrupamento = value;
					// Last step of the sequence, run only when the value actually changed.
					this.RaiseDataMemberChanged("IdLojaAgrupamento");
				}
			}
		}
	}
}
