/*
 * Declares a set of string description properties on a partial entity class. Each one wraps a
 * private backing field. Every setter follows the same sequence: return early when the value is
 * unchanged, validate, raise a changing notification, store the value, then raise a changed
 * notification. The attributes above each property carry metadata for data-contract and XML
 * serialization, display names and ordering, and lookup configuration. The lookup configuration
 * ties each description to a lookup whose selected row fills related sibling properties. The order
 * of the calls in each setter is significant, because listeners rely on seeing the old value
 * before the change and the new value after it.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Defines the <see cref="LcfImpostoRegra" />
    /// </summary>
    public partial class LcfImpostoRegra : Entity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the DescPaisOrigem
        /// </summary>
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [Display(Description = "", GroupName = "", Name = "País de Origem", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (País de Origem)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{""Cep"" : ""CEP"", ""LxTipoLogradouro"" : ""Tipo do Logradouro"", ""Logradouro"" : ""Logradouro"", ""Bairro"" : ""Bairro"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""CodMunicipioIbge"" : ""Código do Município IBGE"", ""SiglaPais"" : ""Sigla"", ""IdCep"" : ""Id Cep"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf"", ""Obs"" : ""Observação""}];LookUpColumns[{""Cep"" : true, ""LxTipoLogradouro"" : true, ""Logradouro"" : true, ""Bairro"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""CodMunicipioIbge"" : true, ""SiglaPais"" : false, ""IdCep"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false, ""Obs"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS];IsMeasure[false]")]
        [DataMember(EmitDefaultValue = true, Name = "DescPaisOrigem")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##600##País#7#true##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS")]
        public string DescPaisOrigem
        {
            // The getter reads the backing field directly, with no validation or lazy loading. It
            // returns whatever the last completed set stored, including null, which the
            // FunctionalPoint metadata allows for this column through IsNull[true].
            get
            {
                return _DescPaisOrigem;
            }
            // In the BeltaroPublicationField metadata, the DescPais column of the origin address
            // lookup is paired with this property, alongside pairings for siblings such as
            // SiglaPaisOrigem and IdPaisOrigem. A single lookup selection can therefore lead to
            // this setter running together with several other origin setters.
            set
            {
                // This guard compares strings by value with the string inequality operator, and
                // the comparison is ordinal and case-sensitive. With the field holding "Brasil",
                // assigning "Brasil" returns at once, with no validation and no events. Assigning
                // "BRASIL" or null goes through the full sequence.
                if (_DescPaisOrigem != value)
                {
                    // Validation runs before any notification or assignment. If it throws, the
                    // field keeps its old value and neither the changing nor the changed
                    // notification is raised for this call.
                    ValidateProperty("DescPaisOrigem", value);
                    // This notification is raised while the field still holds the previous value,
                    // so anything handling it observes the state before the change.
                    RaiseDataMemberChanging("DescPaisOrigem");
                    // The store happens strictly between the two notifications. Moving it before
                    // the changing notification would make that notification report a state that
                    // has already changed.
                    _DescPaisOrigem = value;
                    // This notification is raised only after the new value is stored, so handlers
                    // that read DescPaisOrigem here get the new value.
                    RaiseDataMemberChanged("DescPaisOrigem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescRegimeTributacaoFilial
        /// </summary>
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [Display(Description = "", GroupName = "", Name = "Descrição Regime Tributário Filial", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Descrição Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{""CodRegimeTributacao"" : ""Código"", ""DescRegimeTributacaoFilial"" : ""Descrição"", ""IdRegimeTributarioFilial"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacao"" : true, ""DescRegimeTributacaoFilial"" : true, ""IdRegimeTributarioFilial"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [DataMember(EmitDefaultValue = true, Name = "DescRegimeTributacaoFilial")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescRegimeTributacaoFilial#false##60:0##Descrição#1#true##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacaoFilial
        {
            // The metadata gives this property CodRegimeTributacao as its connected field and
            // binds it to the lookup LookUpLcfRegimeTributario1. That lookup is separate from
            // LookUpLcfRegimeTributario, which DescRegimeTributacaoPfj uses, even though both read
            // from LCF_REGIME_TRIBUTARIO and share Display Order 3.
            get
            {
                // The getter returns the stored description as is. Nothing here keeps it in step
                // with CodRegimeTributacao; any pairing between the two comes from the lookup
                // assignments that the metadata describes.
                return _DescRegimeTributacaoFilial;
            }
            set
            {
                // Only a value-different string passes this guard. Null and the empty string are
                // not equal, so switching between them counts as a change and raises both
                // notifications.
                if (_DescRegimeTributacaoFilial != value)
                {
                    // The property name is passed as a string literal, both here and in the two
                    // notification calls. If the property is renamed, all three literals must be
                    // updated too, or validation and notifications will name a property that no
                    // longer exists.
                    ValidateProperty("DescRegimeTributacaoFilial", value);
                    // Handlers of the changing notification can still read the old regime
                    // description at this point, because the assignment comes next.
                    RaiseDataMemberChanging("DescRegimeTributacaoFilial");
                    _DescRegimeTributacaoFilial = value;
                    // By this point validation has passed and the new value is stored, so
                    // dependent logic reacting to the changed notification works from the updated
                    // description.
                    RaiseDataMemberChanged("DescRegimeTributacaoFilial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescRegimeTributacaoPfj
        /// </summary>
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [Display(Description = "", GroupName = "", Name = "Descrição Regime Tributário Terceiro", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacaoPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (Descrição Regime Tributário Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{""CodRegimeTributacaoPfj"" : ""Código"", ""DescRegimeTributacaoPfj"" : ""Descrição"", ""IdRegimeTributarioPfj"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacaoPfj"" : true, ""DescRegimeTributacaoPfj"" : true, ""IdRegimeTributarioPfj"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [DataMember(EmitDefaultValue = true, Name = "DescRegimeTributacaoPfj")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescRegimeTributacaoPfj#false##60:0##Descrição#1#true##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacaoPfj
        {
            // This property mirrors DescRegimeTributacaoFilial but uses a separate lookup,
            // LookUpLcfRegimeTributario, with CodRegimeTributacaoPfj as its connected field. Each
            // party's description is therefore driven by its own code column, even though both
            // lookups use the same source table.
            get
            {
                return _DescRegimeTributacaoPfj;
            }
            // The setter has the same shape as the other properties. The guard, validation and
            // notification order below must stay identical so that every description property
            // behaves the same way to listeners.
            set
            {
                // Re-assigning the current text, for example when a lookup refills the same row,
                // returns here without validation or notifications.
                if (_DescRegimeTributacaoPfj != value)
                {
                    // Validation is keyed by the name "DescRegimeTributacaoPfj". Any rule
                    // registered for the Filial variant does not apply here, because the two
                    // properties validate under different names.
                    ValidateProperty("DescRegimeTributacaoPfj", value);
                    RaiseDataMemberChanging("DescRegimeTributacaoPfj");
                    _DescRegimeTributacaoPfj = value;
                    // The changed notification for this property fires independently of the one
                    // for DescRegimeTributacaoFilial. Updating one regime description never raises
                    // notifications for the other.
                    RaiseDataMemberChanged("DescRegimeTributacaoPfj");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescSituacaoTributaria
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescSituacaoTributaria")]
        [Display(Description = "", GroupName = "", Name = "Situação Tributária", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSituacaoTributaria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Situação Tributária)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{""CodSituacaoTributaria"" : ""Código"", ""DescSituacaoTributaria"" : ""Descrição"", ""IdImpostoCst"" : ""Id""}];LookUpColumns[{""CodSituacaoTributaria"" : true, ""DescSituacaoTributaria"" : true, ""IdImpostoCst"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSituacaoTributaria#false##0##Descrição#1#true##::LookUpLcfImpostoCst##false#false#LCF_IMPOSTO_CST#LCF_IMPOSTO_CST#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImpostoTributaria[IdImpostoTributaria]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA")]
        public string DescSituacaoTributaria
        {
            // Unlike the other four properties, this one has DataMember IsRequired = true and
            // FunctionalPoint IsNull[false], and carries no BeltaroStringLength attribute. The
            // getter itself enforces none of this and simply returns the stored field, which may
            // be null.
            get
            {
                // Because the data contract marks this member as required, a null returned here
                // still counts as a present value for serialization. The required flag concerns
                // presence in the payload, not a non-null value.
                return _DescSituacaoTributaria;
            }
            // Per the BeltaroPublicationField metadata, the LookUpLcfImpostoCst lookup carries
            // IdImpostoTributaria as a filter parameter. The candidate rows for this description
            // therefore depend on that value, while the property stays freely editable.
            set
            {
                // The equality guard means selecting the same situation twice in a row produces no
                // duplicate change notifications.
                if (_DescSituacaoTributaria != value)
                {
                    // Validation happens before the changing notification. A rejected value
                    // therefore never reaches listeners, even as a pending change.
                    ValidateProperty("DescSituacaoTributaria", value);
                    RaiseDataMemberChanging("DescSituacaoTributaria");
                    _DescSituacaoTributaria = value;
                    // Raised only after the new situation description is stored. If
                    // ValidateProperty or the changing notification throws, this line is never
                    // reached and the old value stays in place.
                    RaiseDataMemberChanged("DescSituacaoTributaria");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescUfDestino
        /// </summary>
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [Display(Description = "", GroupName = "", Name = " Descrição UF de Destino", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaUfDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de ( Descrição UF de Destino)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""SiglaPais"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF];IsMeasure[false]")]
        [DataMember(EmitDefaultValue = true, Name = "DescUfDestino")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescUf#false##600##UF#6#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF")]
        public string DescUfDestino
        {
            // The metadata pairs the DescUf column of the destination address lookup with this
            // property, mirroring how DescPaisOrigem is fed from the origin lookup, but with
            // Destino sibling names such as SiglaUfDestino and IdUfDestino. SiglaUfDestino is
            // named as the connected field.
            get
            {
                // The getter returns only the destination UF description. The sibling destination
                // fields that the lookup fills are held in their own properties and are not
                // derived from this value.
                return _DescUfDestino;
            }
            set
            {
                // The inequality check is a value comparison of the full strings, so differences
                // in case or surrounding spaces count as changes. For example, "Goiás" and "Goiás
                // " are treated as different values.
                if (_DescUfDestino != value)
                {
                    // The validation name here is "DescUfDestino", so a rule bound to an origin
                    // property does not run for the destination one.
                    ValidateProperty("DescUfDestino", value);
                    // The changing notification precedes the store, letting listeners compare the
                    // outgoing destination description with what the lookup is about to write.
                    RaiseDataMemberChanging("DescUfDestino");
                    _DescUfDestino = value;
                    // This completes the assignment sequence. Callers that set several destination
                    // fields from one lookup row will see one changing and changed pair for each
                    // property that actually changes value.
                    RaiseDataMemberChanged("DescUfDestino");
                }
            }
        }

        #endregion Properties
    }
}
