#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using Beltaro.Tools;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    public partial class LcfImpostoRegra : global::Beltaro.Data.Entity
    {
        
        #region Primitive Properties
        
        /// <summary>
        /// DataMember puts the property in the data contract, and XmlAttribute makes XmlSerializer
        /// write it as an attribute. Editable with AllowInitialValue allows both editing and an
        /// initial value. Display gives the label "País de Origem" and order 6. FunctionalPoint
        /// marks it nullable with precision 6:0 and names the lookup LookUpWGeoEnderecoOrigem. Its
        /// FilterDataKey repeats the EdmKey LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS. The LookUpInfo
        /// string pairs W_GEO_ENDERECO columns with this entity's Origem members, for example
        /// IdPais=IdPaisOrigem and DescPais=DescPaisOrigem.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "País de Origem", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (País de Origem)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{""Cep"" : ""CEP"", ""LxTipoLogradouro"" : ""Tipo do Logradouro"", ""Logradouro"" : ""Logradouro"", ""Bairro"" : ""Bairro"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""CodMunicipioIbge"" : ""Código do Município IBGE"", ""SiglaPais"" : ""Sigla"", ""IdCep"" : ""Id Cep"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf"", ""Obs"" : ""Observação""}];LookUpColumns[{""Cep"" : true, ""LxTipoLogradouro"" : true, ""Logradouro"" : true, ""Bairro"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""CodMunicipioIbge"" : true, ""SiglaPais"" : false, ""IdCep"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false, ""Obs"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"Int16#IdPais#true##60##Id Pais#12#false##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS")]
        public short? IdPaisOrigem
        {
            // The getter returns the stored value with no validation or lookup; null means no
            // origin country has been chosen.
            get 
            {
                return _IdPaisOrigem;
            }
            set
            {
                // Nullable comparison decides whether anything happens. If the stored value is 55,
                // assigning 55 returns here without validation or events, while 56 or null goes
                // through. Two nulls compare equal, so assigning null to an empty property is also
                // a no-op.
                if (_IdPaisOrigem != value)
                {
                    // Validation comes first. If ValidateProperty throws, none of the following
                    // lines run, so the field keeps its old value and neither change notification
                    // is raised.
                    ValidateProperty("IdPaisOrigem", value);
                    // The changing notification fires while the old value is still stored, so a
                    // handler reading IdPaisOrigem here still sees the previous country.
                    RaiseDataMemberChanging("IdPaisOrigem");
                    // The field is written only between the two notifications; moving this line
                    // would change which value each notification observes.
                    _IdPaisOrigem = value;
                    // The name literal must match the property name exactly, here and in the two
                    // calls above; the compiler does not check these strings when the property is
                    // renamed.
                    RaiseDataMemberChanged("IdPaisOrigem");
                }
            }
        }
        
        /// <summary>
        /// The branch regime is shown as "Regime Tributário Filial" at order 4 and uses the lookup
        /// LookUpLcfRegimeTributario1. That lookup displays CodRegimeTributacao and
        /// DescRegimeTributacaoFilial and hides the IdRegimeTributarioFilial column. The key goes
        /// through the relation alias LCF_REGIME_TRIBUTARIO1 to ID_REGIME_TRIBUTARIO, and
        /// LookUpInfo names LCF_REGIME_TRIBUTARIO as the underlying table.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Regime Tributário Filial", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{""CodRegimeTributacao"" : ""Código"", ""DescRegimeTributacaoFilial"" : ""Descrição"", ""IdRegimeTributarioFilial"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacao"" : true, ""DescRegimeTributacaoFilial"" : true, ""IdRegimeTributarioFilial"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"System.Nullable<Int16>#IdRegimeTributarioFilial#true##6:0##Id #2#false##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioFilial
        {
            get 
            {
                // Returns the stored branch regime id directly; null means none is set.
                return _IdRegimeTributarioFilial;
            }
            set
            {
                // The same equality guard applies: reassigning the current regime id, or null over
                // null, raises nothing.
                if (_IdRegimeTributarioFilial != value)
                {
                    // Throwing here leaves the previous branch regime in place, with no
                    // notifications raised.
                    ValidateProperty("IdRegimeTributarioFilial", value);
                    RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    _IdRegimeTributarioFilial = value;
                    // By this call the getter already returns the new regime id.
                    RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
        
        /// <summary>
        /// The third-party regime points to the same LCF_REGIME_TRIBUTARIO table as
        /// IdRegimeTributarioFilial, but through the relation LCF_REGIME_TRIBUTARIO instead of
        /// LCF_REGIME_TRIBUTARIO1. That gives the two properties separate references, each with its
        /// own lookup (LookUpLcfRegimeTributario) and its own Pfj column names. Its display order
        /// is also 4.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "Regime Tributário Terceiro", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (Regime Tributário Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{""CodRegimeTributacaoPfj"" : ""Código"", ""DescRegimeTributacaoPfj"" : ""Descrição"", ""IdRegimeTributarioPfj"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacaoPfj"" : true, ""DescRegimeTributacaoPfj"" : true, ""IdRegimeTributarioPfj"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"System.Nullable<Int16>#IdRegimeTributarioPfj#true##6:0##Id #2#false##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioPfj
        {
            get 
            {
                // Returns the stored third-party regime id unchanged, including null.
                return _IdRegimeTributarioPfj;
            }
            set
            {
                // An unchanged value, for example 3 assigned over 3, skips validation and both
                // notifications.
                if (_IdRegimeTributarioPfj != value)
                {
                    // The property name passed here selects the rules ValidateProperty applies to
                    // this member, so it has to stay in step with the property.
                    ValidateProperty("IdRegimeTributarioPfj", value);
                    RaiseDataMemberChanging("IdRegimeTributarioPfj");
                    _IdRegimeTributarioPfj = value;
                    // The changed notification is the last step, after the new third-party regime
                    // id is stored.
                    RaiseDataMemberChanged("IdRegimeTributarioPfj");
                }
            }
        }
        
        /// <summary>
        /// The destination state uses the W_GEO_ENDERECO address lookup, like the origin country.
        /// Its lookup is LookUpWGeoEnderecoDestino, and its LookUpInfo maps columns to the Destino
        /// members, for example IdUf=IdUfDestino and SiglaUf=SiglaUfDestino. The lookup shows
        /// municipality, state and country descriptions and hides the id columns. The key runs
        /// through GEO_UNIDADE_FEDERACAO1 to ID_UF, and the display order is 3.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        [DisplayAttribute(Name = "UF de Destino", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (UF de Destino)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""SiglaPais"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"System.Nullable<System.Int16>#IdUf#false##60##Id Uf#13#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF")]
        public short? IdUfDestino
        {
            get 
            {
                // Returns the stored state id; null means no destination state is set.
                return _IdUfDestino;
            }
            set
            {
                // Equal values, including two nulls, end the setter here without validation or
                // notification.
                if (_IdUfDestino != value)
                {
                    // A validation failure stops the assignment before any notification, so
                    // observers never see a half-applied change.
                    ValidateProperty("IdUfDestino", value);
                    // Handlers of this notification can still read the previous destination state
                    // through the getter.
                    RaiseDataMemberChanging("IdUfDestino");
                    _IdUfDestino = value;
                    // At this point the getter returns the new destination state, so a handler
                    // reacting to this notification sees the updated value.
                    RaiseDataMemberChanged("IdUfDestino");
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
