/*
 * Declares three string properties of a partial entity class for the LCF_IMPOSTO_REGRA table: the
 * destination country code, the origin country code and the destination state (UF) code. Each
 * property keeps its value in its own backing field. Each setter runs the same guarded sequence:
 * compare, validate, raise a changing notification, store, then raise a changed notification. The
 * attributes carry the UI, length and lookup metadata. Through that metadata, a row chosen from
 * the W_GEO_ENDERECO lookup is copied into the matching Origem or Destino fields of the same
 * record.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	/*
	<summary>
	Name: LcfImpostoRegra
	Related database tables: LCF_IMPOSTO_REGRA
	</summary>
	*/
	public partial class LcfImpostoRegra : Beltaro.Data.Entity
	{
        /// <summary>
        /// Length is capped at 5 both by BeltaroStringLength and by Precision[5:0], and
        /// IsNull[true] allows null. The value is filled from the LookUpWGeoEnderecoDestino lookup,
        /// and FilterDataKey and EdmKey both bind it to LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS. In
        /// LookUpInfo, each trigger field lists what a selection copies. For example, picking by
        /// IdMunicipioDestino writes SiglaUf to SiglaUfDestino, DescPais to DescPaisDestino,
        /// SiglaPais to SiglaPaisDestino, IdPais to IdPaisDestino and IdUf to IdUfDestino. The
        /// destination lookup shows only municipality, state and country columns, unlike the origin
        /// lookup below.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute, global::System.ComponentModel.DataAnnotations.Editable( true), global::System.ComponentModel.DataAnnotations.Display(Name = "Sigla", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), Beltaro.Tools.BeltaroStringLength(5), Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Sigla)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS];IsMeasure[false]"), global::System.Runtime.Serialization.DataMember(Name="SiglaPaisDestino", EmitDefaultValue=true), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##50##Sigla do País#9#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS")]
        public global::System.String SiglaPaisDestino
        {
            // Returns the stored field as is, with no trimming or defaulting, so callers can
            // receive null.
            get { return this._SiglaPaisDestino; }
            // The order of steps below matters: validation and the changing notification both
            // happen while the old value is still stored.
            set
            {
                // String != compares by value, ordinally. Assigning an equal value, or null over
                // null, skips validation and both notifications entirely, so repeated lookup fills
                // that copy the same code cause no change events.
                if (this._SiglaPaisDestino != value)
                {
                    // Runs before any notification or assignment. If it throws, the field keeps
                    // its old value and no changing or changed notification is raised for this
                    // call.
                    this.ValidateProperty("SiglaPaisDestino", value);
                    // Raised while _SiglaPaisDestino still holds the previous value, so handlers
                    // here can still read what is being replaced.
                    this.RaiseDataMemberChanging("SiglaPaisDestino");
                    _SiglaPaisDestino = value;
                    // Raised only after the store, so handlers see the new value. Moving it above
                    // the assignment would hand listeners the stale code.
                    this.RaiseDataMemberChanged("SiglaPaisDestino");
                }
            }
        }

        /// <summary>
        /// Shares the Display name "Sigla" and Order 9 with SiglaPaisDestino, but binds to
        /// GEO_PAIS1.SIGLA_PAIS and fills from LookUpWGeoEnderecoOrigem. The origin lookup also
        /// displays CEP, street type, street, district and the IBGE municipality code. Its mappings
        /// target the Origem fields. For example, choosing a row through Cep copies DescMunicipio
        /// to DescMunicipioOrigem and SiglaPais to SiglaPaisOrigem. CodMunicipioIbge is mapped to a
        /// field of that same name with no Origem suffix, and the destination lookup maps it the
        /// same way.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute, global::System.ComponentModel.DataAnnotations.Editable( true), global::System.ComponentModel.DataAnnotations.Display(Name = "Sigla", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), Beltaro.Tools.BeltaroStringLength(5), Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Sigla)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{\"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo do Logradouro\", \"Logradouro\" : \"Logradouro\", \"Bairro\" : \"Bairro\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"CodMunicipioIbge\" : \"Código do Município IBGE\", \"SiglaPais\" : \"Sigla\", \"IdCep\" : \"Id Cep\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"Cep\" : true, \"LxTipoLogradouro\" : true, \"Logradouro\" : true, \"Bairro\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"CodMunicipioIbge\" : true, \"SiglaPais\" : false, \"IdCep\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS];IsMeasure[false]"), global::System.Runtime.Serialization.DataMember(Name="SiglaPaisOrigem", EmitDefaultValue=true), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##50##Sigla#9#false##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS")]
        public global::System.String SiglaPaisOrigem
        {
            // Plain read of the backing field; null is allowed by the IsNull[true] metadata.
            get { return this._SiglaPaisOrigem; }
            set
            {
                // An equal value ends the setter with no validation and no events, which is the
                // same rule as for SiglaPaisDestino.
                if (this._SiglaPaisOrigem != value)
                {
                    // Checked before anything is raised or stored, so a failing value never
                    // reaches _SiglaPaisOrigem.
                    this.ValidateProperty("SiglaPaisOrigem", value);
                    // Listeners are told of the change while the old origin code is still
                    // readable.
                    this.RaiseDataMemberChanging("SiglaPaisOrigem");
                    _SiglaPaisOrigem = value;
                    // Fired after the store. The changing and changed notifications always come as
                    // a pair, and only when the value differs.
                    this.RaiseDataMemberChanged("SiglaPaisOrigem");
                }
            }
        }

        /// <summary>
        /// Allows up to 10 characters (BeltaroStringLength(10), Precision[10:0]) and is shown as
        /// "Sigla Uf1" with Order 6. It is bound to GEO_UNIDADE_FEDERACAO1.SIGLA_UF. It uses the
        /// same LookUpWGeoEnderecoDestino lookup as SiglaPaisDestino, so one selection can fill
        /// both. When SiglaUfDestino itself is the trigger, LookUpInfo maps only country data,
        /// namely DescPais to DescPaisDestino, SiglaPais to SiglaPaisDestino and IdPais to
        /// IdPaisDestino. Municipality fields are left as they were.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute, global::System.ComponentModel.DataAnnotations.Editable( true), global::System.ComponentModel.DataAnnotations.Display(Name = "Sigla Uf1", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), Beltaro.Tools.BeltaroStringLength(10), Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Sigla Uf1)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF];IsMeasure[false]"), global::System.Runtime.Serialization.DataMember(Name="SiglaUfDestino", EmitDefaultValue=true), Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false##100##Sigla da UF#5#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF")]
        public global::System.String SiglaUfDestino
        {
            // Returns the stored state code unchanged; it may be null.
            get { return this._SiglaUfDestino; }
            set
            {
                // Same short-circuit as the other setters: an unchanged code triggers neither
                // validation nor notifications.
                if (this._SiglaUfDestino != value)
                {
                    // The property name string passed here must match the declared name for
                    // validation to apply to this member, and the same holds for both Raise calls
                    // below.
                    this.ValidateProperty("SiglaUfDestino", value);
                    // Raised before the assignment, so handlers still see the previous state code.
                    this.RaiseDataMemberChanging("SiglaUfDestino");
                    _SiglaUfDestino = value;
                    // Completes the changing/store/changed sequence; handlers now read the new
                    // destination state code.
                    this.RaiseDataMemberChanged("SiglaUfDestino");
                }
            }
        }
	}
}
