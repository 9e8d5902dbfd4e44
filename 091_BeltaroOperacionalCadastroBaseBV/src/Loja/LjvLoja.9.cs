/*
 * Holds five LjvLoja properties: four strings and one nullable decimal, each with a backing field
 * and attributes for serialization, display, length and lookup metadata. Every setter follows the
 * same sequence. It returns early when the new value equals the stored one. Otherwise it calls
 * ValidateProperty with the property name, raises RaiseDataMemberChanging, writes the backing
 * field, then raises RaiseDataMemberChanged. Both notification methods and ValidateProperty are
 * inherited from Beltaro.Data.Entity. The string literal passed to each is the property's own
 * name, so these calls must be kept in step with any rename.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.Composition;
    
    
    public partial class LjvLoja : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// There are no comments for Logradouro in the schema.
        /// </summary>
        [DataMember(Name="Logradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Logradouro", Description="", Order=33, AutoGenerateField=true)]
        [BeltaroStringLengthAttribute(200)]
        [FunctionalPoint("Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Logradouro#false##600##Logradouro#8#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey="LJV_LOJA.LOGRADOURO")]
        public string Logradouro
        {
            // Returns the backing field unchanged, with no lookup or computation on read. The
            // attributes give a length of 200 and tie the field to the LookUpTbcFilial lookup.
            // Because of DataMember with EmitDefaultValue = true, a null value is still written by
            // the data contract serializer. XmlAttribute makes XmlSerializer write it as an
            // attribute rather than an element.
            get
            {
                return _Logradouro;
            }
            set
            {
                // String inequality compares contents ordinally, so reassigning an equal string
                // does nothing: no validation and no events. Null and the empty string count as
                // different values, so switching between them runs the full sequence.
                if ((_Logradouro != value))
                {
                    // Validation runs while the field still holds the old value and before any
                    // listener hears of the change. Any effect it has therefore happens ahead of
                    // both notifications.
                    ValidateProperty("Logradouro", value);
                    // The changing notification fires before the write, so a handler reading
                    // Logradouro here still sees the previous value.
                    RaiseDataMemberChanging("Logradouro");
                    _Logradouro = value;
                    // The changed notification fires only after the new value is stored, so
                    // handlers here read the updated value.
                    RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Longitude in the schema.
        /// </summary>
        [DataMember(Name="Longitude", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Longitude", Description="", Order=34, AutoGenerateField=true)]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[Latitude];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LONGITUDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_LOJA.LONGITUDE")]
        public System.Nullable<decimal> Longitude
        {
            // A nullable decimal whose metadata gives precision 8 with scale 5, format N5 (five
            // decimal places) and Latitude as its connected field. The getter returns the backing
            // field, which may be null.
            get
            {
                return _Longitude;
            }
            set
            {
                // This uses lifted nullable comparison. Null against null counts as equal, so
                // nothing happens, while null against any number counts as different. Decimal
                // equality ignores trailing zeros. For example, with 1.0m stored, assigning 1.00m
                // compares equal, so the stored value keeps its original scale and no event is
                // raised.
                if ((_Longitude != value))
                {
                    // The name passed here must match the property name, because the same literal
                    // is used for validation and for both notifications.
                    ValidateProperty("Longitude", value);
                    // Listeners are told before the write, while _Longitude still holds the old
                    // value, null included.
                    RaiseDataMemberChanging("Longitude");
                    _Longitude = value;
                    // Raised only after _Longitude holds the new value, so a handler sees a stored
                    // value consistent with what was assigned.
                    RaiseDataMemberChanged("Longitude");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NomeFantasiaApelido in the schema.
        /// </summary>
        [DataMember(Name="NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filial Atual", Description="", Order=37, AutoGenerateField=true)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial Atual)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false##600##Filial#2#true##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey="LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
        {
            // Returns the stored value without reaching into any related entity. Its EdmKey walks
            // through TBC_FILIAL and TBC_PFJ, and its display name is "Filial Atual". Its metadata
            // marks it as a LookUpTextBox on the LookUpTbcFilial lookup with a length of 60.
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                // As with the other strings, identical content skips the whole sequence, so
                // assigning the same string again raises nothing.
                if ((_NomeFantasiaApelido != value))
                {
                    // Validates under the name "NomeFantasiaApelido", the property's own name, not
                    // its display name "Filial Atual".
                    ValidateProperty("NomeFantasiaApelido", value);
                    // The changing notification comes after validation and before the field is
                    // overwritten.
                    RaiseDataMemberChanging("NomeFantasiaApelido");
                    _NomeFantasiaApelido = value;
                    // Raised last, once _NomeFantasiaApelido holds the value just assigned.
                    RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Numero in the schema.
        /// </summary>
        [DataMember(Name="Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Número", Description="", Order=35, AutoGenerateField=true)]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Numero#false##600##Número#9#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey="LJV_LOJA.NUMERO")]
        public string Numero
        {
            // A string with a length of 10 that shares the LookUpTbcFilial lookup and lists
            // Logradouro as its connected field. The getter returns _Numero as stored, with no
            // formatting.
            get
            {
                return _Numero;
            }
            set
            {
                // Comparison is exact, so "12" and "12 " count as different values and the second
                // assignment runs validation and both events. Equal strings leave the field and
                // listeners untouched.
                if ((_Numero != value))
                {
                    // Validation sees the incoming value before anything is written. The old
                    // number stays in place until the assignment below.
                    ValidateProperty("Numero", value);
                    // Fired while _Numero still holds the old value, so handlers can read what is
                    // about to be replaced.
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    // Fired after the write, so a handler reading Numero receives the new value.
                    RaiseDataMemberChanged("Numero");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Telefone in the schema.
        /// </summary>
        [DataMember(Name="Telefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Telefone", Description="", Order=37, AutoGenerateField=true)]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[000000000];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.TELEFONE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_LOJA.TELEFONE")]
        public string Telefone
        {
            // A string with a length of 20 whose metadata gives the mask 000000000 and Ddd as its
            // connected field. The getter does not apply the mask; it returns the raw stored
            // value.
            get
            {
                return _Telefone;
            }
            set
            {
                // Only a value that differs from the stored one, including a change between null
                // and empty, goes on to validation and the notifications.
                if ((_Telefone != value))
                {
                    // Runs ValidateProperty under "Telefone" while _Telefone still holds the
                    // previous value.
                    ValidateProperty("Telefone", value);
                    // Listeners hear of the change before the field is written.
                    RaiseDataMemberChanging("Telefone");
                    _Telefone = value;
                    // The final step, raised after _Telefone holds the new value, so the field and
                    // the notification agree by the time handlers run.
                    RaiseDataMemberChanged("Telefone");
                }
            }
        }
    }
}
