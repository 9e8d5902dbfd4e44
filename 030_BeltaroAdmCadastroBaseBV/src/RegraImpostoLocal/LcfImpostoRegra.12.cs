/*
 * Declares five data-bound properties of the LcfImpostoRegra entity: two tax-situation
 * descriptions, the origin and destination federative-unit descriptions, and a nullable integer id
 * for a flag/network record. Every setter runs the same sequence: compare with the backing field,
 * and only on a real change call ValidateProperty, raise the changing notification, assign, then
 * raise the changed notification. Getters return the backing field with no extra work. The
 * attributes describe each property to the rest of the framework: display name and order, XML and
 * data-contract serialization, and publication and lookup strings that name the lookup to open and
 * which other properties a selected row fills.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    
    public partial class LcfImpostoRegra : Beltaro.Data.Entity
    {
        #region Definições de campos

        /// <summary>
        /// This is the only property in this group whose DataMember has IsRequired = true, matching
        /// FunctionalPoint IsNull[false] and IsEditable[true]. Its lookup LookUpLcfImpostoCst is
        /// connected to CodSituacaoTributaria. The bracketed pairs in LookUpInfo, such as
        /// IdImpostoFiltroCst=IdImpostoTributaria, tie the lookup's filter column to
        /// IdImpostoTributaria. LookUpColumns shows only the code and description columns and keeps
        /// the id and LxEntradaSaida columns hidden.
        /// </summary>
        [Editable(true)]
        [Display(
            Name = "Situação Tributária", Description = "", GroupName = "",
            Order = 2,
            ResourceType = null,
            AutoGenerateField = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA", LookUpInfo = "string#DescSituacaoTributaria#false##0##Situação Tributária#1#true##::LookUpLcfImpostoCst##false#false#LCF_IMPOSTO_CST#LCF_IMPOSTO_CST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroCst[IdImpostoFiltroCst]#CodSituacaoTributaria[IdImpostoFiltroCst=IdImpostoTributaria];DescSituacaoTributaria[IdImpostoFiltroCst=IdImpostoTributaria];IdImpostoCst[IdImpostoFiltroCst=IdImpostoTributaria];LxEntradaSaida[IdImpostoFiltroCst=IdImpostoTributaria]#true#false")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSituacaoTributaria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Situação Tributária)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Código da Situação Tributária\", \"DescSituacaoTributaria\" : \"Situação Tributária\", \"IdImpostoFiltroCst\" : \"Id Imposto\", \"IdImpostoCst\" : \"Id\", \"LxEntradaSaida\" : \"Lx Entrada Saida\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoFiltroCst\" : false, \"IdImpostoCst\" : false, \"LxEntradaSaida\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescSituacaoTributaria", EmitDefaultValue = true)]
        public string DescSituacaoTributaria
        {
            // Returns the stored value as is; nothing is trimmed, defaulted or recomputed on read.
            get { return _DescSituacaoTributaria; }
            set
            {
            	
            	// String != compares text by value, so assigning the same text skips validation
            	// and raises no events. Null and "" count as different, so replacing null with ""
            	// still runs the full sequence.
            	if (_DescSituacaoTributaria != value)
            	{
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // field keeps its old value and neither notification is raised.
                    ValidateProperty("DescSituacaoTributaria", value);
                    // Raised while the field still holds the old value, so handlers of the
                    // changing notification can read what is about to be replaced.
                    RaiseDataMemberChanging("DescSituacaoTributaria");
                    _DescSituacaoTributaria = value;
                    // Raised only after the assignment, so handlers reading the property get the
                    // new value.
                    RaiseDataMemberChanged("DescSituacaoTributaria");
            	}
            }
        }

        /// <summary>
        /// The Editable attribute is true, but FunctionalPoint records IsEditable[false] and
        /// IsNull[true], and the DataMember has no IsRequired. The setter itself checks none of
        /// these. ConnectedField is empty, and the column-mapping segment of LookUpInfo is blank,
        /// so LookUpLcfImpostoCstRegular names no other property to fill when a row is chosen. Only
        /// its code and description columns are shown.
        /// </summary>
        [Editable(true)]
        [Display(
            Name = "Situação Tributária Regular", Description = "", GroupName = "",
            Order = 2,
            ResourceType = null,
            AutoGenerateField = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST_REGULAR.DESC_SITUACAO_TRIBUTARIA", LookUpInfo = "string#DescSituacaoTributariaRegular#false##0##Situação Tributária#1#true##::LookUpLcfImpostoCstRegular##false#false##LCF_IMPOSTO_CST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroCst[IdImpostoFiltroCst]##true#false")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCstRegular];LookUpTitle[Seleção de (Situação Tributária Regular)];LookUpQuery[executeLookUpLcfImpostoCstRegular];LookUpFinalize[finalizeLookUpLcfImpostoCstRegular];LookUpDisplayColumns[{\"CodSituacaoTributariaRegular\" : \"Código da Situação Tributária\", \"DescSituacaoTributariaRegular\" : \"Situação Tributária\", \"IdImpostoCst\" : \"Id\"}];LookUpColumns[{\"CodSituacaoTributariaRegular\" : true, \"DescSituacaoTributariaRegular\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST_REGULAR.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [DataMember(Name = "DescSituacaoTributariaRegular", EmitDefaultValue = true)]
        public string DescSituacaoTributariaRegular
        {
            // Plain read of the backing field, with the same behaviour as the other getters.
            get { return _DescSituacaoTributariaRegular; }
            set
            {
            	
            	// Same change guard as DescSituacaoTributaria. Clearing a filled value to null
            	// counts as a change and runs validation and both notifications.
            	if (_DescSituacaoTributariaRegular != value)
            	{
                    // The property name is passed as a string literal in four places. Renaming the
                    // property without updating these strings would validate and notify under the
                    // old name.
                    ValidateProperty("DescSituacaoTributariaRegular", value);
                    RaiseDataMemberChanging("DescSituacaoTributariaRegular");
                    _DescSituacaoTributariaRegular = value;
                    RaiseDataMemberChanged("DescSituacaoTributariaRegular");
            	}
            }
        }

        /// <summary>
        /// The property is named DescUfDestino, but its display name is "Desc Uf1" and its EdmKey
        /// points at GEO_UNIDADE_FEDERACAO1. The lookup is LookUpWGeoEnderecoDestino, which maps
        /// the selected address columns onto the *Destino fields. BeltaroStringLength(60) and
        /// Precision[60:0] both set the limit at 60 characters.
        /// </summary>
        [Editable(true)]
        [Display(
            Name = "Desc Uf1", Description = "", GroupName = "",
            Order = 2,
            ResourceType = null,
            AutoGenerateField = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF", LookUpInfo = "System.String#DescUf#false##600##UF#6#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Desc Uf1)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF];IsMeasure[false]")]
        [DataMember(Name = "DescUfDestino", EmitDefaultValue = true)]
        public string DescUfDestino
        {
            // Reads the destination description as stored. Selecting a row in
            // LookUpWGeoEnderecoDestino can change it from outside this setter's caller, because
            // the mappings in LookUpInfo write DescUf into DescUfDestino.
            get { return _DescUfDestino; }
            set
            {
            	
            	// Same guard as the other setters. Whether a value longer than 60 characters is
            	// rejected depends on ValidateProperty checking the BeltaroStringLength attribute.
            	if (_DescUfDestino != value)
            	{
                    // Runs before the field changes, so a rejected value, for example one that
                    // fails the length rule if ValidateProperty enforces it, leaves the old text
                    // in place.
                    ValidateProperty("DescUfDestino", value);
                    RaiseDataMemberChanging("DescUfDestino");
                    // Stored between the two notifications, the same order as in every other
                    // setter here.
                    _DescUfDestino = value;
                    RaiseDataMemberChanged("DescUfDestino");
            	}
            }
        }

        /// <summary>
        /// Mirrors DescUfDestino but uses EdmKey GEO_UNIDADE_FEDERACAO without the 1 suffix and the
        /// lookup LookUpWGeoEnderecoOrigem. A chosen row fills DescUf into DescUfOrigem, SiglaUf
        /// into SiglaUfOrigem and IdUf into IdUfOrigem. Both lookups map CodMunicipioIbge onto the
        /// same CodMunicipioIbge property, so whichever lookup is used last sets it. This lookup
        /// lists 14 columns and shows 9, including CEP, street and district; the destination lookup
        /// lists 8 and shows 4.
        /// </summary>
        [Editable(true)]
        [Display(
            Name = "Descrição", Description = "", GroupName = "",
            Order = 2,
            ResourceType = null,
            AutoGenerateField = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF", LookUpInfo = "System.String#DescUf#false##600##UF#6#true##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{\"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo do Logradouro\", \"Logradouro\" : \"Logradouro\", \"Bairro\" : \"Bairro\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"CodMunicipioIbge\" : \"Código do Município IBGE\", \"SiglaPais\" : \"Sigla\", \"IdCep\" : \"Id Cep\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"Cep\" : true, \"LxTipoLogradouro\" : true, \"Logradouro\" : true, \"Bairro\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"CodMunicipioIbge\" : true, \"SiglaPais\" : false, \"IdCep\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [DataMember(Name = "DescUfOrigem", EmitDefaultValue = true)]
        public string DescUfOrigem
        {
            // Returns the origin description as stored; the display name for this value is
            // "Descrição", not a UF label.
            get { return _DescUfOrigem; }
            set
            {
            	
            	// Value comparison on strings. Setting "SP" over "SP" does nothing, while "SP"
            	// over "sp" is a change, because the comparison is case-sensitive.
            	if (_DescUfOrigem != value)
            	{
                    // Validation comes first, so a failure leaves DescUfOrigem and any listeners
                    // untouched.
                    ValidateProperty("DescUfOrigem", value);
                    RaiseDataMemberChanging("DescUfOrigem");
                    // Assigned only after the changing notification, keeping the old value visible
                    // to changing handlers.
                    _DescUfOrigem = value;
                    RaiseDataMemberChanged("DescUfOrigem");
            	}
            }
        }

        /// <summary>
        /// The only property here with Display Order 0; the others use 2. FunctionalPoint gives
        /// Precision[12:0] and a NumericTextBox. LookUpTbcBandeiraRede shows CodBandeiraRede and
        /// DescBandeiraRede and hides ExIdBandeiraRede itself, and its mapping segment is empty.
        /// The EdmKey points at LCF_IMPOSTO_REGRA_LOCAL_LISTA rather than at this rule's own table.
        /// </summary>
        [Editable(true)]
        [Display(
            Name = "Ex Id Pfj Bandeira Rede", Description = "", GroupName = "",
            Order = 0,
            ResourceType = null,
            AutoGenerateField = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_BANDEIRA_REDE", LookUpInfo = "Int32#ExIdBandeiraRede#true##12:0##Id Bandeira Rede#2#false##::LookUpTbcBandeiraRede##false#false##TBC_BANDEIRA_REDE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Ex Id Pfj Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira/Rede\", \"DescBandeiraRede\" : \"Bandeira/Rede\", \"ExIdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"ExIdBandeiraRede\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_BANDEIRA_REDE];IsMeasure[false]")]
        [DataMember(Name = "ExIdBandeiraRede", EmitDefaultValue = true)]
        public Nullable<int> ExIdBandeiraRede
        {
            // Null means no flag/network id is set. Callers must check HasValue before reading
            // Value.
            get { return _ExIdBandeiraRede; }
            set
            {
            	
            	// Uses the lifted != operator for Nullable<int>. Null over null is equal and does
            	// nothing, null over 7 or 7 over null is a change, and 7 over 7 does nothing.
            	if (_ExIdBandeiraRede != value)
            	{
                    // The nullable value goes to validation unchanged, so null reaches
                    // ValidateProperty as null rather than as 0.
                    ValidateProperty("ExIdBandeiraRede", value);
                    RaiseDataMemberChanging("ExIdBandeiraRede");
                    // Stored after the changing notification and before the changed one, so the
                    // order of the three calls matches the string setters.
                    _ExIdBandeiraRede = value;
                    // Handlers see the new nullable value; after clearing, HasValue is already
                    // false when this runs.
                    RaiseDataMemberChanged("ExIdBandeiraRede");
            	}
            }
        }

        #endregion
    }
}
