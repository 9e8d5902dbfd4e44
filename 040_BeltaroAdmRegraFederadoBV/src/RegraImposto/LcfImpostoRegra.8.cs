/*
 * Declares part of the LcfImpostoRegra entity: five properties whose setters share one pattern and
 * whose attributes carry serialization, display and lookup metadata. A setter returns at once when
 * the new value equals the stored one. Otherwise it asks the base Entity to validate the value,
 * raises the changing notification, stores the value and then raises the changed notification.
 * SiglaPaisOrigem and SiglaUfOrigem name the origin address lookup over W_GEO_ENDERECO, and
 * SiglaUfDestino names the destination one. The other two properties are a free text of up to 250
 * characters and a required decimal rate.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	using System;
	using System.Linq;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.ComponentModel.Composition;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;


	#region Classe LcfImpostoRegra

	/// <summary>
	/// Objeto de visão somente leitura associado a tabela [LCF_IMPOSTO_REGRA]
	/// </summary>
	public partial class LcfImpostoRegra : Entity
	{

		#region Propriedades

		/// <summary>
		/// Origin country code, limited to 5 characters by BeltaroStringLength and Precision[5:0],
		/// and rendered as a plain TextBox even though it names the origin lookup. In LookUpInfo,
		/// each Name[...] group pairs a lookup column (left of =) with a property of this entity
		/// (right). For example, SiglaPais=SiglaPaisOrigem and IdPais=IdPaisOrigem. Its
		/// FilterDataKey goes through GEO_PAIS1.
		/// </summary>
		[DataMember(Name = "SiglaPaisOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{\"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo do Logradouro\", \"Logradouro\" : \"Logradouro\", \"Bairro\" : \"Bairro\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"CodMunicipioIbge\" : \"Código do Município IBGE\", \"SiglaPais\" : \"Sigla\", \"IdCep\" : \"Id Cep\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\", \"Obs\" : \"Observação\"}];LookUpColumns[{\"Cep\" : true, \"LxTipoLogradouro\" : true, \"Logradouro\" : true, \"Bairro\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"CodMunicipioIbge\" : true, \"SiglaPais\" : false, \"IdCep\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false, \"Obs\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##50##Sigla#9#false##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS")]
		public string SiglaPaisOrigem
		{
			// No normalization on read: the getter hands back exactly what the setter last stored,
			// including null.
			get { return _SiglaPaisOrigem; }
			set
			{
				// String != compares by value and ordinally, so "br" replacing "BR" counts as a
				// change. Null and the empty string also differ from each other. Assigning an
				// equal string again skips validation and raises no events.
				if (_SiglaPaisOrigem != value)
				{
					// Validation runs before anything is raised or stored. If it throws, the field
					// keeps its old value and neither notification fires.
					ValidateProperty("SiglaPaisOrigem", value);
					// Raised while the getter still returns the old value, so listeners of the
					// changing notification can read what is about to be replaced.
					RaiseDataMemberChanging("SiglaPaisOrigem");
					_SiglaPaisOrigem = value;
					// Raised only after the store, so a handler reading SiglaPaisOrigem at this
					// point sees the new value.
					RaiseDataMemberChanged("SiglaPaisOrigem");
				}
			}
		}

		/// <summary>
		/// Destination state code, up to 10 characters, using LookUpWGeoEnderecoDestino. Its
		/// LookUpInfo pairings mirror the origin ones with a Destino suffix, for example
		/// SiglaUf=SiglaUfDestino. CodMunicipioIbge maps to the unsuffixed CodMunicipioIbge in both
		/// lookups. Its display columns list only municipality, UF and country fields, without the
		/// CEP, street and observation columns the origin lookup shows. It shares Display Order 6
		/// with SiglaUfOrigem.
		/// </summary>
		[DataMember(Name = "SiglaUfDestino", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "UF de Destino", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (UF de Destino)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false##100##Sigla da UF#5#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF")]
		public string SiglaUfDestino
		{
			get { return _SiglaUfDestino; }
			set
			{
				// Same equality guard as the other setters. For example, assigning "SP" while "SP"
				// is stored returns at once without validation or events.
				if (_SiglaUfDestino != value)
				{
					// The property name passed here and to both notifications is a string literal.
					// Renaming the property without updating these three strings leaves them
					// carrying the old name.
					ValidateProperty("SiglaUfDestino", value);
					RaiseDataMemberChanging("SiglaUfDestino");
					// The assignment sits between the two notifications. Moving it before
					// RaiseDataMemberChanging would let changing listeners already see the new
					// value.
					_SiglaUfDestino = value;
					RaiseDataMemberChanged("SiglaUfDestino");
				}
			}
		}

		/// <summary>
		/// Origin state code, up to 10 characters, on the same origin lookup as SiglaPaisOrigem.
		/// Its FilterDataKey uses GEO_UNIDADE_FEDERACAO, while SiglaUfDestino uses
		/// GEO_UNIDADE_FEDERACAO1; the two keys differ only by the trailing 1.
		/// </summary>
		[DataMember(Name = "SiglaUfOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "UF de Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (UF de Origem)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{\"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo do Logradouro\", \"Logradouro\" : \"Logradouro\", \"Bairro\" : \"Bairro\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"CodMunicipioIbge\" : \"Código do Município IBGE\", \"SiglaPais\" : \"Sigla\", \"IdCep\" : \"Id Cep\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\", \"Obs\" : \"Observação\"}];LookUpColumns[{\"Cep\" : true, \"LxTipoLogradouro\" : true, \"Logradouro\" : true, \"Bairro\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"CodMunicipioIbge\" : true, \"SiglaPais\" : false, \"IdCep\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false, \"Obs\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false##100##Sigla da UF#5#true##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		public string SiglaUfOrigem
		{
			// Returns the stored code as is; no case folding happens on read or write.
			get { return _SiglaUfOrigem; }
			set
			{
				// An unchanged value ends the setter here, so repeated assignments of the same
				// code from a lookup or a binding cause no further notifications.
				if (_SiglaUfOrigem != value)
				{
					// Runs before the changing notification, so an exception here leaves both the
					// field and any listeners untouched.
					ValidateProperty("SiglaUfOrigem", value);
					RaiseDataMemberChanging("SiglaUfOrigem");
					// Stored exactly as given, with no trimming or truncation to the 10-character
					// limit inside the setter.
					_SiglaUfOrigem = value;
					// Fires only for a real change that passed validation. Handlers therefore
					// never see a changed notification for a rejected or repeated value.
					RaiseDataMemberChanged("SiglaUfOrigem");
				}
			}
		}

		/// <summary>
		/// Free text up to 250 characters, shown as an EditBox and with no lookup, so LookUpInfo is
		/// empty. EmitDefaultValue = true, as on every property here, makes the data contract
		/// serializer write a null or zero value instead of omitting it.
		/// </summary>
		[DataMember(Name = "TextoLegalComplementarNf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Texto Legal Complementar Nf", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF")]
		public string TextoLegalComplementarNf
		{
			// Returns the stored text unchanged, whether null, empty or a full 250 characters.
			get { return _TextoLegalComplementarNf; }
			set
			{
				// The setter itself neither trims nor truncates. A 251-character string reaches
				// ValidateProperty unchanged, and only what happens there can stop it.
				if (_TextoLegalComplementarNf != value)
				{
					// Called only for a different value, so clearing an already null text to null
					// validates nothing.
					ValidateProperty("TextoLegalComplementarNf", value);
					RaiseDataMemberChanging("TextoLegalComplementarNf");
					_TextoLegalComplementarNf = value;
					// Raised last, after the new text is in place.
					RaiseDataMemberChanged("TextoLegalComplementarNf");
				}
			}
		}

		/// <summary>
		/// Rate held as a non-nullable decimal, consistent with IsNull[false]. It is formatted with
		/// the standard N5 format, so 12.5 displays as 12.50000, with group separators for large
		/// values. IsRequired = true makes the data contract serializer reject incoming data that
		/// lacks this member.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorAliquota", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Aliquota", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA")]
		public decimal ValorAliquota
		{
			// Returns the stored decimal with whatever scale it was assigned; formatting to five
			// places happens only where N5 is applied.
			get { return _ValorAliquota; }
			set
			{
				// Decimal != compares numeric value and ignores scale. Assigning 7.50m while 7.5m
				// is stored counts as no change, so validation and events are skipped and the
				// stored value keeps scale 1.
				if (_ValorAliquota != value)
				{
					// The setter applies no range check of its own. A negative or very large rate
					// arrives here exactly as assigned.
					ValidateProperty("ValorAliquota", value);
					RaiseDataMemberChanging("ValorAliquota");
					// Stored without rounding to five decimals. For example, 0.123456m stays
					// 0.123456m here, even though N5 shows it as 0.12346.
					_ValorAliquota = value;
					// Completes the same changing, store, changed sequence that every setter here
					// follows.
					RaiseDataMemberChanged("ValorAliquota");
				}
			}
		}
		#endregion
	}

	#endregion
}
