/*
 * Declares part of a persisted tax-rule entity. It exposes five key columns as attribute-decorated
 * properties: origin municipality, operation, goods origin, country and destination country. The
 * Entity base class and the Beltaro framework read these attributes for serialization, display,
 * lookups and validation. Each property keeps its value in a backing field, and every setter
 * follows the same sequence: compare with the stored value, validate, raise a changing
 * notification, store, then raise a changed notification. Assigning a value equal to the current
 * one runs no validation and raises no notification. Operation and country are non-nullable and
 * required in the data contract, while the other three keys accept null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class LcfImpostoRegra : Entity
    {
        /// <summary>
        /// Nullable int key of the origin municipality. The DataMember has no IsRequired, so a
        /// serialized payload may omit it, and EmitDefaultValue still writes a null value out.
        /// FunctionalPoint agrees with the type, declaring IsNull[true] and Precision[12:0]. The
        /// lookup metadata pairs lookup columns with Origem-suffixed names (for example
        /// IdMunicipio=IdMunicipioOrigem), so renaming this property means editing these strings as
        /// well.
        /// </summary>
        [DataMember(Name = "IdMunicipioOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int32>#IdMunicipio#false##12:0##Id Municipio#11#false##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.ID_MUNICIPIO")]
        [Display(AutoGenerateField = true, Description = "", Name = "Municipio de Origem", Order = 4, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Municipio de Origem)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{\"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo do Logradouro\", \"Logradouro\" : \"Logradouro\", \"Bairro\" : \"Bairro\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"CodMunicipioIbge\" : \"Código do Município IBGE\", \"SiglaPais\" : \"Sigla\", \"IdCep\" : \"Id Cep\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\", \"Obs\" : \"Observação\"}];LookUpColumns[{\"Cep\" : true, \"LxTipoLogradouro\" : true, \"Logradouro\" : true, \"Bairro\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"CodMunicipioIbge\" : true, \"SiglaPais\" : false, \"IdCep\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false, \"Obs\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        public Nullable<global::System.Int32> IdMunicipioOrigem
        {
            get
            {
                // The getter returns the stored value as is; nothing is computed or loaded on
                // read.
                return this._IdMunicipioOrigem;
            }
            set
            {
                Nullable<global::System.Int32> oldValue = this._IdMunicipioOrigem;
                // This is a lifted nullable comparison. Null against null counts as equal, so
                // assigning null to an unset property does nothing. Null against 7, or 7 against
                // null, counts as a change and runs the full sequence below.
                if (oldValue != value)
                {
                    // Validation runs before the changing notification and the assignment, so
                    // whatever it does with a rejected value happens while the previous value is
                    // still in the field.
                    this.ValidateProperty("IdMunicipioOrigem", value);
                    // This is raised before the store, so a changing handler still reads the old
                    // value through the getter. Moving it below the assignment would hand
                    // listeners the new value instead.
                    this.RaiseDataMemberChanging("IdMunicipioOrigem");
                    this._IdMunicipioOrigem = value;
                    // This is raised only after the field holds the new value, so handlers reading
                    // the property see the update.
                    this.RaiseDataMemberChanged("IdMunicipioOrigem");
                }
            }
        }
        
        /// <summary>
        /// Operation key, a non-nullable Int16. IsRequired = true on the data contract means
        /// DataContractSerializer rejects a payload that lacks this member. EmitDefaultValue writes
        /// it even when it is 0, the value of an unset short. FunctionalPoint declares
        /// IsNull[false] and Precision[6:0], matching the non-nullable type.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdOperacao#true##60##Id #0#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO")]
        [DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Código da Operação", Order = 2, GroupName = "", ResourceType = null)] 
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Código da Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Id \", \"DescOperacao\" : \"Descrição\", \"LxTipoOperacao\" : \"Tipo da Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        public global::System.Int16 IdOperacao
        {
            get
            {
                return this._IdOperacao;
            }
            set
            {
                // This is a plain comparison on a short with no null case. Assigning 0 to a fresh
                // entity matches the field default and raises nothing.
                if (this._IdOperacao != value)
                {
                    // This keeps the same validate, notify, store, notify order as the other
                    // setters; keep it identical when editing so listeners behave the same way for
                    // every key.
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte key for the origin of the goods. The type limits it to 0 to 255, which
        /// fits the Precision[3:0] the metadata declares. It is optional in the data contract and
        /// IsNull[true] in the metadata. Its lookup lists a code, a description and this id, with
        /// the id column marked false in LookUpColumns so it is not shown.
        /// </summary>
        [DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Byte>#IdOrigemMercadoria#true##3:0##Id #2#false##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        [Display(AutoGenerateField = true, Description = "", Name = "Origem Mercadoria", Order = 3, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"CodOrigemMercadoria\" : \"Código\", \"DescOrigemMercadoria\" : \"Descrição\", \"IdOrigemMercadoria\" : \"Id \"}];LookUpColumns[{\"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"IdOrigemMercadoria\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        public Nullable<global::System.Byte> IdOrigemMercadoria
        {
            get
            {
                return this._IdOrigemMercadoria;
            }
            set
            {
                Nullable<global::System.Byte> oldValue = this._IdOrigemMercadoria;
                // As with the municipality key, null equals null here, so clearing an already
                // empty value triggers neither validation nor notifications.
                if (oldValue != value)
                {
                    // Validation receives the incoming value, which may be null, before anything
                    // is stored or announced.
                    this.ValidateProperty("IdOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    this._IdOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }

        
        /// <summary>
        /// Country key where the rule applies, a required non-nullable Int16. The metadata gives a
        /// DefaultValue of [PAIS_PADRAO], but nothing in this property applies it, so until
        /// something assigns a country the field holds 0. Its lookup maps only the country columns
        /// (DescPais, SiglaPais, IdPais) onto same-named targets. The origin and destination
        /// lookups instead map onto suffixed names.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##60##Id Pais#12#false##::LookUpWGeoEndereco##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#ObsEndereco[DescPais=DescPais,SiglaPais=SiglaPais,IdPais=IdPais]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS")]
        [DisplayAttribute(AutoGenerateField = true, 
            Description = "", 
            Name = "Utilizada no País", 
            Order = 6,
            GroupName = "", 
            ResourceType = null)] 
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[PAIS_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEndereco];LookUpTitle[Seleção de (Utilizada no País)];LookUpQuery[executeLookUpWGeoEndereco];LookUpFinalize[finalizeLookUpWGeoEndereco];LookUpDisplayColumns[{\"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdPais\" : \"Id Pais\"}];LookUpColumns[{\"DescPais\" : true, \"SiglaPais\" : false, \"IdPais\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        public global::System.Int16 IdPais
        {
            get
            {
                return this._IdPais;
            }
            set
            {
                // Changing from 0 to a real country id, or from one id to another, runs validation
                // and both notifications. Re-assigning the current id is skipped entirely.
                if (this._IdPais != value)
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }

        /// <summary>
        /// Optional destination country, a nullable Int16. Its EdmKey names a second country
        /// reference (GEO_PAIS2), which keeps it apart from IdPais. Its lookup maps columns onto
        /// Destino-suffixed names, the same way the origin municipality lookup maps onto Origem
        /// names. The displayed columns include municipality and state as well as country.
        /// </summary>
        [DataMember(Name = "IdPaisDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##60##Id Pais#12#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS")]
        [Display(AutoGenerateField = true, Description = "", Name = "País de Destino", Order = 6, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (País de Destino)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS];IsMeasure[false]")]
        public Nullable<global::System.Int16> IdPaisDestino
        {
            get
            {
                return this._IdPaisDestino;
            }
            set
            {
                Nullable<global::System.Int16> oldValue = this._IdPaisDestino;
                // A null and a value compare as different, so clearing a destination country that
                // was set raises both notifications, with null as the new value.
                if (oldValue != value)
                {
                    // This is called with the possibly null value before any notification, as for
                    // the other keys.
                    this.ValidateProperty("IdPaisDestino", value);
                    this.RaiseDataMemberChanging("IdPaisDestino");
                    this._IdPaisDestino = value;
                    // This is the last step of the shared setter pattern; listeners notified here
                    // can rely on the getter returning the value just stored.
                    this.RaiseDataMemberChanged("IdPaisDestino");
                }
            }
        }
    }
}
