/*
 * Declares four nullable key columns of the LCF_IMPOSTO_REGRA entity: destination country, origin
 * country, an IdPfj reference and the branch tax regime. Every setter follows the same sequence:
 * compare with the backing field, validate, raise a changing notice, store, then raise a changed
 * notice. Reads go straight to the backing field with no side effects. The attributes above each
 * property carry serialization settings (DataMember plus XmlAttribute), display metadata and the
 * lookup descriptors used to pick the value. The properties share no state except their own
 * backing fields, but the step order inside each setter matters to anyone listening for changes.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Classe (entidade) que representa a tabela LCF_IMPOSTO_REGRA do banco de dados.
    /// </summary>
    public partial class LcfImpostoRegra : Beltaro.Data.Entity
    {
        #region Propriedades - Colunas do Banco de Dados
        
        //===================================================================================================================//
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Id)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""SiglaPais"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS];IsMeasure[false]")]
        [DataMember(Name = "IdPaisDestino", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##60##Id Pais#12#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS")]
        public System.Nullable<System.Int16> IdPaisDestino
        {
            // Returns the stored destination country id as is; null means no destination country
            // is set, matching IsNull[true] in the column metadata.
            get { return _IdPaisDestino; }
            // The setter is the only route that validates and notifies, so code that assigns the
            // backing field directly bypasses validation and change listeners.
            set
            {
                // Uses lifted Nullable<short> equality: null against null counts as equal and null
                // against a number counts as different. Assigning 55 when 55 is already stored
                // does nothing and raises no events, but going from null to 55 or from 55 to null
                // runs the full sequence.
                if (_IdPaisDestino != value)
                {
                    // Validation runs before any notification or store, so if it throws, listeners
                    // never see a changing notice and the previous value stays in place.
                    this.ValidateProperty("IdPaisDestino", value);
                    // Raised while the backing field still holds the old value, so a handler here
                    // can still read what is being replaced.
                    this.RaiseDataMemberChanging("IdPaisDestino");
                    // The store sits between the two notices; moving it above the changing call
                    // would let handlers see the new value too early.
                    _IdPaisDestino = value;
                    // Fires only after the store, so handlers that read IdPaisDestino here get the
                    // new value. The name string must match the property name exactly, because
                    // renaming the property without updating these literals would make
                    // notifications refer to a member that no longer exists.
                    this.RaiseDataMemberChanged("IdPaisDestino");
                }
            }
        }
        
        //===================================================================================================================//
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Id Pais1)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{""Cep"" : ""CEP"", ""LxTipoLogradouro"" : ""Tipo do Logradouro"", ""Logradouro"" : ""Logradouro"", ""Bairro"" : ""Bairro"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""CodMunicipioIbge"" : ""Código do Município IBGE"", ""SiglaPais"" : ""Sigla"", ""IdCep"" : ""Id Cep"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""Cep"" : true, ""LxTipoLogradouro"" : true, ""Logradouro"" : true, ""Bairro"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""CodMunicipioIbge"" : true, ""SiglaPais"" : false, ""IdCep"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS];IsMeasure[false]")]
        [DataMember(Name = "IdPaisOrigem", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pais1", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##60##Id Pais#12#false##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS")]
        public System.Nullable<System.Int16> IdPaisOrigem
        {
            // Mirrors the destination getter for the origin country id. The lookup metadata above
            // points at GEO_PAIS1 rather than GEO_PAIS2, which keeps the two country columns as
            // separate keys in the same table.
            get { return _IdPaisOrigem; }
            // The same validate, notify and store sequence as IdPaisDestino, applied to the origin
            // field; the two setters do not touch each other's field, so origin and destination
            // can hold different or equal ids.
            set
            {
                // Skips the whole sequence when the new value equals the stored one under nullable
                // comparison, so repeated assignments of the same id raise no notices.
                if (_IdPaisOrigem != value)
                {
                    // Receives the proposed value before it is stored, so any check performed here
                    // sees the new value while the entity still holds the old one.
                    this.ValidateProperty("IdPaisOrigem", value);
                    // The changing notice comes after validation, so listeners are told only about
                    // values that have already passed the validation call.
                    this.RaiseDataMemberChanging("IdPaisOrigem");
                    // Nothing between the two notices can leave the entity in a partly updated
                    // state, because the store is a single field assignment.
                    _IdPaisOrigem = value;
                    // Announces the completed change; the literal name here must stay in sync with
                    // the DataMember name "IdPaisOrigem" used for serialization.
                    this.RaiseDataMemberChanged("IdPaisOrigem");
                }
            }
        }
        
        //===================================================================================================================//
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Pfj)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código do Terceiro"", ""NomeFantasiaApelido"" : ""Terceiro"", ""IdPfj"" : ""Id""}];LookUpColumns[{""CodigoPfj"" : true, ""NomeFantasiaApelido"" : true, ""IdPfj"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [DataMember(Name = "IdPfj", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPfj#true##12:0##Id#2#false##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.ID_PFJ")]
        public System.Nullable<System.Int32> IdPfj
        {
            // Returns a 32-bit nullable value, unlike the two country ids and the regime id, which
            // are Int16; the Precision[12:0] in the metadata needs the wider type.
            get { return _IdPfj; }
            // Like the other setters, every successful change passes through validation and both
            // notices in the same order.
            set
            {
                // A plain nullable int comparison: a value of 1000 replacing 1000 is ignored, and
                // null replacing 1000 is processed as a change.
                if (_IdPfj != value)
                {
                    // Validation receives the Int32 value boxed as an object along with the
                    // property name, so the checks applied depend on the name given here.
                    this.ValidateProperty("IdPfj", value);
                    // The changing notice is raised under the name "IdPfj", the same key used by
                    // DataMember and Display, so all three refer to this property consistently.
                    this.RaiseDataMemberChanging("IdPfj");
                    // The store happens only after validation and the changing notice have
                    // completed without throwing.
                    _IdPfj = value;
                    // After this notice the entity reports the new IdPfj; a caller that needs the
                    // previous id must capture it during the changing notice or before assigning.
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        
        //===================================================================================================================//
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{""CodRegimeTributacao"" : ""Código"", ""DescRegimeTributacaoFilial"" : ""Descrição"", ""IdRegimeTributarioFilial"" : ""Id ""}];LookUpColumns[{""CodRegimeTributacao"" : true, ""DescRegimeTributacaoFilial"" : true, ""IdRegimeTributarioFilial"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Regime Tributário Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdRegimeTributarioFilial#true##6:0##Id #2#true##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO")]
        public System.Nullable<System.Int16> IdRegimeTributarioFilial
        {
            // Returns the branch tax regime id; Display gives it Order 4, placing it ahead of the
            // country fields (Order 6) and IdPfj (Order 15) when the UI sorts by that value.
            get { return _IdRegimeTributarioFilial; }
            // The setter follows the same guarded sequence, so assigning the same regime id twice
            // triggers validation and notices only the first time.
            set
            {
                // Both sides are Nullable<short>; comparing null to 3 reports a difference, so
                // clearing a regime that was set counts as a real change.
                if (_IdRegimeTributarioFilial != value)
                {
                    // Validates under the name "IdRegimeTributarioFilial", which must match the
                    // property for any name-based rule lookup to apply to this field.
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    // Listeners get the changing notice before the field moves, so the old regime
                    // id is still readable at this point.
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    // A single assignment; no other field on the entity is touched when the regime
                    // changes.
                    _IdRegimeTributarioFilial = value;
                    // The final notice completes the change; from here on, reads of
                    // IdRegimeTributarioFilial return the new regime id.
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
        
        //===================================================================================================================//
        
        #endregion
    }
}
