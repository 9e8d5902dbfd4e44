/*
 * Defines five text properties of the LcfImpostoRegra entity: the origin municipality, operation,
 * goods origin, origin country and destination country descriptions. Each getter returns its
 * backing field. Each setter acts only when the new value differs, and then runs ValidateProperty,
 * RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged in that order, all keyed by
 * the property's own name string. The attributes expose each property to data contract
 * serialization and to XML serialization as an attribute, and set its display label and order.
 * They also carry lookup metadata that ties the text to a lookup query and, for three of the five,
 * to a connected field. The properties share no state with one another.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	using System;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Resources;
	
	/// <summary>
    /// There are no comments for LcfImpostoRegra in the schema.
    /// </summary>
	public partial class LcfImpostoRegra : Entity
    {
		/// <summary>
        /// There is no comment for DescMunicipioOrigem in the schema.
        /// </summary>
		[DataMember(EmitDefaultValue=true, Name="DescMunicipioOrigem")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Descrição Municipio de Origem", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdMunicipioOrigem];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Descrição Municipio de Origem)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{""Cep"" : ""CEP"", ""LxTipoLogradouro"" : ""Tipo do Logradouro"", ""Logradouro"" : ""Logradouro"", ""Bairro"" : ""Bairro"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""CodMunicipioIbge"" : ""Código do Município IBGE"", ""SiglaPais"" : ""Sigla"", ""IdCep"" : ""Id Cep"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf"", ""Obs"" : ""Observação""}];LookUpColumns[{""Cep"" : true, ""LxTipoLogradouro"" : true, ""Logradouro"" : true, ""Bairro"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""CodMunicipioIbge"" : true, ""SiglaPais"" : false, ""IdCep"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false, ""Obs"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=(bool)false, LookUpInfo="System.String#DescMunicipio#false##600##Município#4#true##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO")]
		public string DescMunicipioOrigem {
			// Returns the backing field as stored, which may be null. The metadata marks this
			// column IsNull[true], and the DataMember sets no IsRequired, so unlike DescOperacao
			// and DescPais, deserialization does not demand a value here.
			get
			{
				return _DescMunicipioOrigem;
			}
			// The metadata pairs this text with IdMunicipioOrigem as its connected field and with
			// the LookUpWGeoEnderecoOrigem lookup. This setter updates only the description and
			// leaves IdMunicipioOrigem as it is.
			set
			{
				// C# string != compares by value, ordinal and case-sensitive. Assigning "ABC" over
				// "ABC" does nothing and raises no events, while "abc" over "ABC", or "" over
				// null, counts as a change.
				if ((_DescMunicipioOrigem != value))
				{
					// Validation runs first, so if ValidateProperty throws, no changing event has
					// been raised and the field still holds the old value. The literal name is not
					// tied to the property by the compiler, so it must be edited along with any
					// rename.
					ValidateProperty("DescMunicipioOrigem", value);
					// Raised before the field changes, so anything handling the changing
					// notification still reads the old value through the getter.
					RaiseDataMemberChanging("DescMunicipioOrigem");
                    // Assigned only after validation and the changing notification. Writing the
                    // field directly elsewhere would skip both events.
                    _DescMunicipioOrigem = value;
					// Raised after assignment, so handlers of the changed notification read the
					// new value through the getter.
					RaiseDataMemberChanged("DescMunicipioOrigem");
				}
			}
		}

		/// <summary>
        /// There is no comment for DescOperacao in the schema.
        /// </summary>
		[DataMember(IsRequired=(bool)true, EmitDefaultValue=true, Name="DescOperacao")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Operação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{""IdOperacao"" : ""Id "", ""DescOperacao"" : ""Descrição"", ""LxTipoOperacao"" : ""Tipo da Operação""}];LookUpColumns[{""IdOperacao"" : true, ""DescOperacao"" : true, ""LxTipoOperacao"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=(bool)false, LookUpInfo="System.String#DescOperacao#false##200##Descrição#1#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO")]
		public string DescOperacao {
			// Returns the operation description. This is one of the two properties with DataMember
			// IsRequired set, so data contract deserialization of input without a DescOperacao
			// member fails, and the metadata marks it IsNull[false].
			get
			{
				return _DescOperacao;
			}
			// Display Order 1 puts this field first among the five. The metadata pairs it with
			// IdOperacao through LookUpLcfOperacao, and its declared length of 20 is the shortest
			// here, against 60 for the rest.
			set
			{
				// Re-assigning the current text is a no-op, so notifications fire only for real
				// edits.
				if ((_DescOperacao != value))
				{
					// ValidateProperty receives the proposed value while the field still holds the
					// old one.
					ValidateProperty("DescOperacao", value);
					RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
					// Closes the changing and changed pair. Both calls carry the same literal,
					// which must match the one passed to ValidateProperty.
					RaiseDataMemberChanged("DescOperacao");
				}
			}
		}

		/// <summary>
        /// There is no comment for DescOrigemMercadoria in the schema.
        /// </summary>
		[DataMember(EmitDefaultValue=true, Name="DescOrigemMercadoria")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Descrição Origem Mercadoria", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Descrição Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{""CodOrigemMercadoria"" : ""Código"", ""DescOrigemMercadoria"" : ""Descrição"", ""IdOrigemMercadoria"" : ""Id ""}];LookUpColumns[{""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""IdOrigemMercadoria"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=(bool)false, LookUpInfo="System.String#DescOrigemMercadoria#false##60:0##Descrição#1#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		public string DescOrigemMercadoria {
			// Returns the goods-origin description, which is optional by IsNull[true] and a
			// DataMember without IsRequired. EmitDefaultValue=true still writes the member out
			// when it is null.
			get
			{
				return _DescOrigemMercadoria;
			}
			// Display Order 2. The metadata ties this text to CodOrigemMercadoria through
			// LookUpLcfOrigemMercadoria, a code field where DescOperacao and DescMunicipioOrigem
			// name an Id field.
			set
			{
				// Same guard as the other setters: an equal string, including null over null,
				// leaves the entity untouched.
				if ((_DescOrigemMercadoria != value))
				{
					// Validate, announce, assign, announce. Moving the assignment ahead of
					// validation would expose a value ValidateProperty has not yet seen.
					ValidateProperty("DescOrigemMercadoria", value);
					RaiseDataMemberChanging("DescOrigemMercadoria");
                    _DescOrigemMercadoria = value;
					// Handlers of this event see the new goods-origin text through the getter.
					RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}

		/// <summary>
        /// There is no comment for DescPais in the schema.
        /// </summary>
		[DataMember(IsRequired=(bool)true, EmitDefaultValue=true, Name="DescPais")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="País de Origem Utilizado", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEndereco];LookUpTitle[Seleção de (País de Origem Utilizado)];LookUpQuery[executeLookUpWGeoEndereco];LookUpFinalize[finalizeLookUpWGeoEndereco];LookUpDisplayColumns[{""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdPais"" : ""Id Pais""}];LookUpColumns[{""DescPais"" : true, ""SiglaPais"" : false, ""IdPais"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=(bool)false, LookUpInfo="System.String#DescPais#false##600##País#7#true##::LookUpWGeoEndereco##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#ObsEndereco[DescPais=DescPais,SiglaPais=SiglaPais,IdPais=IdPais]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS")]
		public string DescPais {
			// Returns the origin country description. It is required in the data contract and
			// marked IsNull[false], and its EdmKey names GEO_PAIS while DescPaisDestino names
			// GEO_PAIS2, keeping the two country columns distinct.
			get
			{
				return _DescPais;
			}
			// The lookup mapping for ObsEndereco lists only DescPais, SiglaPais and IdPais, and
			// the metadata gives no connected field, unlike the origin municipality lookup that
			// maps municipality and state columns too.
			set
			{
				// Display Order 4 is also used by DescPaisDestino, so Order alone does not rank
				// these two.
				if ((_DescPais != value))
				{
					// Validation sees the new country text before any notification, as in the
					// other setters.
					ValidateProperty("DescPais", value);
					RaiseDataMemberChanging("DescPais");
                    _DescPais = value;
					// Raised once per actual change. Two identical assignments in a row produce
					// one changed event, not two.
					RaiseDataMemberChanged("DescPais");
				}
			}
		}

		/// <summary>
        /// There is no comment for DescPaisDestino in the schema.
        /// </summary>
		[DataMember(EmitDefaultValue=true, Name="DescPaisDestino")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="País de Destino", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (País de Destino)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""SiglaPais"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=(bool)false, LookUpInfo="System.String#DescPais#false##600##País#7#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS")]
		public string DescPaisDestino {
			// Returns the destination country description. It is optional (IsNull[true], no
			// IsRequired), so null is a valid stored state.
			get
			{
				return _DescPaisDestino;
			}
			// Its lookup metadata mirrors the origin municipality one, mapping address columns to
			// the Destino fields such as DescMunicipioDestino and IdUfDestino, while
			// CodMunicipioIbge maps to the same CodMunicipioIbge in both.
			set
			{
				// Ordinal comparison again: switching between null and an empty string is treated
				// as a change and notified.
				if ((_DescPaisDestino != value))
				{
					// ValidateProperty gets the destination value before the field or any handler
					// sees it.
					ValidateProperty("DescPaisDestino", value);
					RaiseDataMemberChanging("DescPaisDestino");
                    _DescPaisDestino = value;
					// Last step of the setter. Handlers of the changed event now read the new
					// destination country.
					RaiseDataMemberChanged("DescPaisDestino");
				}
			}
		}
    }
}
