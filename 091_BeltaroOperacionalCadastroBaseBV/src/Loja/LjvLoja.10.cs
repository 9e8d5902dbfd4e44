/*
 * Part of the LjvLoja entity class: one editable string property for the store's street type, plus
 * three child collections of attributes, opening hours and terminals, each linked to the store
 * through IdLoja. The string property runs a validate, changing, assign, changed sequence, so
 * validation and both notifications happen only when the value really changes. Each collection
 * getter creates an empty list the first time it is read, so callers can enumerate it without a
 * null check. The collection setters replace the whole list and raise a single property-changed
 * notification.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Loja {
    
    
    public partial class LjvLoja : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Gets or sets the TipoLogradouro
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Logradouro", Description="", Order=36, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
            "rue];DomainName[LxTipoLogradouro];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Tipo de Lo" +
            "gradouro)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcF" +
            "ilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da F" +
            "ilial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômic" +
            "o\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CE" +
            "P\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"N" +
            "umero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Munici" +
            "pio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", " +
            "\"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj" +
            "\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" :" +
            " false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLo" +
            "gradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : fals" +
            "e, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"Desc" +
            "Pais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TIPO" +
            "_LOGRADOURO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Byte>#LxTipoLogradouro#false##30#LxTipoLogradouro#Tipo" +
            " de Logradouro#7#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Lin" +
            "x.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,L" +
            "xTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEnd" +
            "ereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico," +
            "IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPai" +
            "s,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[Cod" +
            "igoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconF" +
            "ilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLograd" +
            "ouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Ba" +
            "irro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio" +
            "=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicip" +
            "io,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipi" +
            "o,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf" +
            "=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio," +
            "IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLo" +
            "gradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[I" +
            "dCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdP" +
            "ais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPai" +
            "s,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=" +
            "IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,Id" +
            "Uf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescP" +
            "ais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey="LJV_LOJA.TIPO_LOGRADOURO")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TipoLogradouro", EmitDefaultValue=true)]
        public string TipoLogradouro {
            // Returns the stored value unchanged; nothing here gives it a default, so it can be
            // null until a value is assigned.
            get {
                return this._TipoLogradouro;
            }
            set {
                // String inequality compares text, not references, so assigning "RUA" over an
                // existing "RUA" skips validation and raises no events at all.
                if ((this._TipoLogradouro != value)) {
                    // Validation runs before the changing event and before assignment, so if
                    // ValidateProperty throws, no event fires and the field keeps its old value.
                    this.ValidateProperty("TipoLogradouro", value);
                    // The changing event fires while the field still holds the old value, and the
                    // changed event fires after assignment, so handlers of each can tell the old
                    // value from the new one.
                    this.RaiseDataMemberChanging("TipoLogradouro");
                    this._TipoLogradouro = value;
                    this.RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this list out of XML serialization, while DataMember keeps it in
        /// data-contract serialization. The Association ties each LjvLojaAtributo to this store by
        /// matching IdLoja on both sides. Composition marks the children as owned by the store, and
        /// Include sends them along with the store from the domain service.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvLoja_LjvLojaAtributo", "IdLoja", "IdLoja", IsForeignKey=false)]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LjvLojaAtributoList", EmitDefaultValue=true)]
        [System.Xml.Serialization.SoapIgnore()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo> LjvLojaAtributoList {
            get {
                // Lazy creation means this getter never returns null: the first read stores a new
                // empty List and later reads return that same instance. If null is assigned
                // through the setter, the next read builds a fresh empty list.
                if ((this._LjvLojaAtributoList == null)) {
                    this._LjvLojaAtributoList = new System.Collections.Generic.List<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaAtributo>();
                }
                return this._LjvLojaAtributoList;
            }
            set {
                // IEnumerable has no equality operator, so this compares references. Reassigning
                // the same instance does nothing, but a different list holding the same items
                // still replaces the field and notifies.
                if ((this._LjvLojaAtributoList != value)) {
                    this._LjvLojaAtributoList = value;
                    // Unlike the string property, this setter does no validation and raises no
                    // member changing or changed events. Only a general property-changed
                    // notification goes out, after the assignment.
                    this.RaisePropertyChanged("LjvLojaAtributoList");
                }
            }
        }
        
        /// <summary>
        /// Same shape as the attribute list, but for LjvLojaHorario children joined on IdLoja, also
        /// marked as owned and included.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvLoja_LjvLojaHorario", "IdLoja", "IdLoja", IsForeignKey=false)]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LjvLojaHorarioList", EmitDefaultValue=true)]
        [System.Xml.Serialization.SoapIgnore()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario> LjvLojaHorarioList {
            get {
                // As with the other collections, the first read replaces a null field with an
                // empty List, so enumeration on a new store yields zero items instead of failing.
                if ((this._LjvLojaHorarioList == null)) {
                    this._LjvLojaHorarioList = new System.Collections.Generic.List<Beltaro.Operacional.CadastroBase.BV.Loja.LjvLojaHorario>();
                }
                return this._LjvLojaHorarioList;
            }
            set {
                // Reference comparison again: only a different collection instance, or null, gets
                // through to replace the field and notify.
                if ((this._LjvLojaHorarioList != value)) {
                    this._LjvLojaHorarioList = value;
                    this.RaisePropertyChanged("LjvLojaHorarioList");
                }
            }
        }
        
        /// <summary>
        /// Terminals follow the same composition pattern, joined to the store by IdLoja and sent
        /// together with it by the domain service.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvLoja_LjvTerminal", "IdLoja", "IdLoja", IsForeignKey=false)]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LjvTerminalList", EmitDefaultValue=true)]
        [System.Xml.Serialization.SoapIgnore()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal> LjvTerminalList {
            get {
                // The getter lazily creates an empty terminal list, so code adding terminals can
                // cast the result to List only while no other IEnumerable type has been assigned
                // through the setter.
                if ((this._LjvTerminalList == null)) {
                    this._LjvTerminalList = new System.Collections.Generic.List<Beltaro.Operacional.CadastroBase.BV.Loja.LjvTerminal>();
                }
                return this._LjvTerminalList;
            }
            set {
                // Assigning a new sequence replaces the whole terminal collection in one step;
                // individual items are not compared or merged with the previous list.
                if ((this._LjvTerminalList != value)) {
                    this._LjvTerminalList = value;
                    this.RaisePropertyChanged("LjvTerminalList");
                }
            }
        }
    }
}
