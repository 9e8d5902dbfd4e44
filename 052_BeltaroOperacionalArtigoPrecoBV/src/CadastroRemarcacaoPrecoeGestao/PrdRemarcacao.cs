/*
 * Carries one PRD_REMARCACAO row as a change-notifying view object: thirty properties, each a
 * private field behind a setter that checks, validates and raises events. Project in the hooks
 * partial fills them; most come straight from columns, LxTipoPreco and IdGpecon from the linked
 * price table and its group, QtdeItens from a count, and the last three are given fixed starting
 * values. The class attributes name the key PRD_REMARCACAO.ID_REMARCACAO and mark the publication
 * not updatable. The property attributes set each property's display order, whether it may be null
 * and the store path used to filter on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao implementation of entity view (over PRD_REMARCACAO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdRemarcacao];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_REMARCACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_REMARCACAO.ID_REMARCACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdRemarcacao")]
    public partial class PrdRemarcacao : Beltaro.Data.Entity
    {
        /// <summary>
        /// Parameterless constructor for serializers and for Project's object initializer, which
        /// sets each property through its setter.
        /// </summary>
        public PrdRemarcacao() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdRemarcacao(bool loadDefaults) { }

        /// <summary>
        /// Returns only this object; the child lists held in the hooks partial are not added to it.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list on each call, so callers may change it without touching the entity.
            return new List<Object> { this };
        }

        /// <summary>
        /// Empty and virtual, so resetting details does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the view key; defaults to 0 before a value is assigned.
        /// </summary>
        private int _IdRemarcacao;
        /// <summary>
        /// The only property marked Key here, matching the class's PrimaryKeys setting;
        /// AdjustHierarchyForSaving compares children's IdRemarcacao against it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdRemarcacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_REMARCACAO")]
        public int IdRemarcacao
        {
            get { return _IdRemarcacao; }
            set
            {
                // The static Equals boxes both ints and compares their values, so setting the same
                // number again raises no events and skips validation.
                if (!Equals(_IdRemarcacao, value))
                {
                    // Validation runs before the field changes, so if ValidateProperty throws, the
                    // old value stays and no change events fire.
                    ValidateProperty("IdRemarcacao", value);
                    // The changing event is raised while the field still holds the old value and
                    // the changed event after the write, so handlers can see both states.
                    RaiseDataMemberChanging("IdRemarcacao");
                    _IdRemarcacao = value;
                    RaiseDataMemberChanged("IdRemarcacao");
                }
            }
        }

        /// <summary>
        /// Price table id; a non-null int, so it reads 0 until set. Project fills it from
        /// ID_TAB_PRECO, the same row whose LX_TIPO_PRECO feeds LxTipoPreco.
        /// </summary>
        private int _IdTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPreco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_TAB_PRECO")]
        public int IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
                // Setting the same id again is a no-op thanks to the value comparison, so no
                // events fire.
                if (!Equals(_IdTabPreco, value))
                {
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        /// <summary>
        /// Description text; IsNull[true] in its FunctionalPoint string lets it stay null.
        /// </summary>
        private string _DescRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "DescRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescRemarcacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.DESC_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.DESC_REMARCACAO")]
        public string DescRemarcacao
        {
            get { return _DescRemarcacao; }
            set
            {
                // Strings are compared by value with ordinal rules, so "Promo" and "promo" count
                // as different and the second one is stored.
                if (!Equals(_DescRemarcacao, value))
                {
                    ValidateProperty("DescRemarcacao", value);
                    RaiseDataMemberChanging("DescRemarcacao");
                    _DescRemarcacao = value;
                    RaiseDataMemberChanged("DescRemarcacao");
                }
            }
        }

        /// <summary>
        /// Creation date; a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _DataCriacao;
        [DataMember(EmitDefaultValue = true, Name = "DataCriacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataCriacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.DATA_CRIACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.DATA_CRIACAO")]
        public DateTime DataCriacao
        {
            get { return _DataCriacao; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind, for
                // example the same instant as Utc versus Local with equal ticks, is treated as
                // unchanged and not stored.
                if (!Equals(_DataCriacao, value))
                {
                    ValidateProperty("DataCriacao", value);
                    RaiseDataMemberChanging("DataCriacao");
                    _DataCriacao = value;
                    RaiseDataMemberChanged("DataCriacao");
                }
            }
        }

        /// <summary>
        /// Start of validity; required (IsNull[false]) and non-nullable, so it always holds a date.
        /// </summary>
        private DateTime _DataIniVigencia;
        [DataMember(EmitDefaultValue = true, Name = "DataIniVigencia")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataIniVigencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.DATA_INI_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.DATA_INI_VIGENCIA")]
        public DateTime DataIniVigencia
        {
            get { return _DataIniVigencia; }
            set
            {
                // Same tick comparison as DataCriacao: only a different moment gets stored.
                if (!Equals(_DataIniVigencia, value))
                {
                    ValidateProperty("DataIniVigencia", value);
                    RaiseDataMemberChanging("DataIniVigencia");
                    _DataIniVigencia = value;
                    RaiseDataMemberChanged("DataIniVigencia");
                }
            }
        }

        /// <summary>
        /// End of validity; nullable, so null can mean no end date is set, unlike the required
        /// start date.
        /// </summary>
        private DateTime? _DataFimVigencia;
        [DataMember(EmitDefaultValue = true, Name = "DataFimVigencia")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataFimVigencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.DATA_FIM_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.DATA_FIM_VIGENCIA")]
        public DateTime? DataFimVigencia
        {
            get { return _DataFimVigencia; }
            set
            {
                // The null case is handled by static Equals: null to null is unchanged, and null
                // to a date or back counts as a change.
                if (!Equals(_DataFimVigencia, value))
                {
                    ValidateProperty("DataFimVigencia", value);
                    RaiseDataMemberChanging("DataFimVigencia");
                    _DataFimVigencia = value;
                    RaiseDataMemberChanged("DataFimVigencia");
                }
            }
        }

        /// <summary>
        /// Nullable decimal factor read straight from FATOR_REMARCACAO.
        /// </summary>
        private decimal? _FatorRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "FatorRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "FatorRemarcacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.FATOR_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.FATOR_REMARCACAO")]
        public decimal? FatorRemarcacao
        {
            get { return _FatorRemarcacao; }
            set
            {
                // Decimal equality ignores scale, so changing 1.5 to 1.50 counts as no change and
                // the stored scale stays 1.5.
                if (!Equals(_FatorRemarcacao, value))
                {
                    ValidateProperty("FatorRemarcacao", value);
                    RaiseDataMemberChanging("FatorRemarcacao");
                    _FatorRemarcacao = value;
                    RaiseDataMemberChanged("FatorRemarcacao");
                }
            }
        }

        /// <summary>
        /// Free-text note; may be null.
        /// </summary>
        private string _Obs;
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Obs", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.OBS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.OBS")]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                // Setting null over null, or the same text again, raises nothing.
                if (!Equals(_Obs, value))
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Optional promotion id; null when the row has none.
        /// </summary>
        private int? _IdPromocao;
        [DataMember(EmitDefaultValue = true, Name = "IdPromocao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPromocao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_PROMOCAO")]
        public int? IdPromocao
        {
            get { return _IdPromocao; }
            set
            {
                // A nullable int boxes to null or to an int, so null to 0 counts as a change while
                // 0 to 0 does not.
                if (!Equals(_IdPromocao, value))
                {
                    ValidateProperty("IdPromocao", value);
                    RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;
                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary>
        /// User text copied from USUARIO by Project; may be null.
        /// </summary>
        private string _Usuario;
        [DataMember(EmitDefaultValue = true, Name = "Usuario")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Usuario", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.USUARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.USUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set
            {
                // Ordinary value comparison for strings, as with the other text fields.
                if (!Equals(_Usuario, value))
                {
                    ValidateProperty("Usuario", value);
                    RaiseDataMemberChanging("Usuario");
                    _Usuario = value;
                    RaiseDataMemberChanged("Usuario");
                }
            }
        }

        /// <summary>
        /// Non-nullable flag; reads false until set.
        /// </summary>
        private Boolean _IndicaIntegracao;
        [DataMember(EmitDefaultValue = true, Name = "IndicaIntegracao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaIntegracao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.INDICA_INTEGRACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.INDICA_INTEGRACAO")]
        public Boolean IndicaIntegracao
        {
            get { return _IndicaIntegracao; }
            set
            {
                // Boolean compare: only a real flip from false to true or back raises the events.
                if (!Equals(_IndicaIntegracao, value))
                {
                    ValidateProperty("IndicaIntegracao", value);
                    RaiseDataMemberChanging("IndicaIntegracao");
                    _IndicaIntegracao = value;
                    RaiseDataMemberChanged("IndicaIntegracao");
                }
            }
        }

        /// <summary>
        /// Nullable byte status, filled from LX_STATUS_PROCESSO.
        /// </summary>
        private byte? _LxStatusProcesso;
        [DataMember(EmitDefaultValue = true, Name = "LxStatusProcesso")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxStatusProcesso", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.LX_STATUS_PROCESSO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.LX_STATUS_PROCESSO")]
        public byte? LxStatusProcesso
        {
            get { return _LxStatusProcesso; }
            set
            {
                // Null and 0 are different values here, so moving from null to 0 validates and
                // raises events.
                if (!Equals(_LxStatusProcesso, value))
                {
                    ValidateProperty("LxStatusProcesso", value);
                    RaiseDataMemberChanging("LxStatusProcesso");
                    _LxStatusProcesso = value;
                    RaiseDataMemberChanged("LxStatusProcesso");
                }
            }
        }

        /// <summary>
        /// Text note about processing; may be null.
        /// </summary>
        private string _ObsProcesso;
        [DataMember(EmitDefaultValue = true, Name = "ObsProcesso")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "ObsProcesso", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.OBS_PROCESSO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.OBS_PROCESSO")]
        public string ObsProcesso
        {
            get { return _ObsProcesso; }
            set
            {
                // Same string value check as the other text properties.
                if (!Equals(_ObsProcesso, value))
                {
                    ValidateProperty("ObsProcesso", value);
                    RaiseDataMemberChanging("ObsProcesso");
                    _ObsProcesso = value;
                    RaiseDataMemberChanged("ObsProcesso");
                }
            }
        }

        /// <summary>
        /// Required flag; false by default, and Project copies INATIVO into it.
        /// </summary>
        private Boolean _Inativo;
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.INATIVO")]
        public Boolean Inativo
        {
            get { return _Inativo; }
            set
            {
                // Only a change of the flag triggers validation and events.
                if (!Equals(_Inativo, value))
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Country id as a nullable short, so it holds at most 32767.
        /// </summary>
        private short? _IdPais;
        [DataMember(EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPais", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_PAIS")]
        public short? IdPais
        {
            get { return _IdPais; }
            set
            {
                // Boxed shorts compare by value, so reassigning the same id raises nothing.
                if (!Equals(_IdPais, value))
                {
                    ValidateProperty("IdPais", value);
                    RaiseDataMemberChanging("IdPais");
                    _IdPais = value;
                    RaiseDataMemberChanged("IdPais");
                }
            }
        }

        /// <summary>
        /// State id, also a nullable short and optional.
        /// </summary>
        private short? _IdUf;
        [DataMember(EmitDefaultValue = true, Name = "IdUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdUf", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_UF")]
        public short? IdUf
        {
            get { return _IdUf; }
            set
            {
                // Same value check as IdPais.
                if (!Equals(_IdUf, value))
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }

        /// <summary>
        /// Municipality id; nullable int, wider than the short country and state ids.
        /// </summary>
        private int? _IdMunicipio;
        [DataMember(EmitDefaultValue = true, Name = "IdMunicipio")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdMunicipio", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_MUNICIPIO")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set
            {
                // Null to null counts as unchanged, so clearing a field that is already empty
                // raises no events.
                if (!Equals(_IdMunicipio, value))
                {
                    ValidateProperty("IdMunicipio", value);
                    RaiseDataMemberChanging("IdMunicipio");
                    _IdMunicipio = value;
                    RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }

        /// <summary>
        /// Commercial region id; nullable here, while the key of LookUpTbcRegiaoComercial is a
        /// plain int.
        /// </summary>
        private int? _IdRegiaoComercial;
        [DataMember(EmitDefaultValue = true, Name = "IdRegiaoComercial")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdRegiaoComercial", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_REGIAO_COMERCIAL")]
        public int? IdRegiaoComercial
        {
            get { return _IdRegiaoComercial; }
            set
            {
                // Same nullable comparison as the other optional ids.
                if (!Equals(_IdRegiaoComercial, value))
                {
                    ValidateProperty("IdRegiaoComercial", value);
                    RaiseDataMemberChanging("IdRegiaoComercial");
                    _IdRegiaoComercial = value;
                    RaiseDataMemberChanged("IdRegiaoComercial");
                }
            }
        }

        /// <summary>
        /// Geographic region id as a nullable short.
        /// </summary>
        private short? _IdGeoRegiao;
        [DataMember(EmitDefaultValue = true, Name = "IdGeoRegiao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGeoRegiao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_GEO_REGIAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_GEO_REGIAO")]
        public short? IdGeoRegiao
        {
            get { return _IdGeoRegiao; }
            set
            {
                // Value comparison on the boxed short; an equal value is not stored again.
                if (!Equals(_IdGeoRegiao, value))
                {
                    ValidateProperty("IdGeoRegiao", value);
                    RaiseDataMemberChanging("IdGeoRegiao");
                    _IdGeoRegiao = value;
                    RaiseDataMemberChanged("IdGeoRegiao");
                }
            }
        }

        /// <summary>
        /// Sales channel id; optional nullable int.
        /// </summary>
        private int? _IdLjvCanalVenda;
        [DataMember(EmitDefaultValue = true, Name = "IdLjvCanalVenda")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdLjvCanalVenda", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_LJV_CANAL_VENDA")]
        public int? IdLjvCanalVenda
        {
            get { return _IdLjvCanalVenda; }
            set
            {
                // Equal values skip validation and both events.
                if (!Equals(_IdLjvCanalVenda, value))
                {
                    ValidateProperty("IdLjvCanalVenda", value);
                    RaiseDataMemberChanging("IdLjvCanalVenda");
                    _IdLjvCanalVenda = value;
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }

        /// <summary>
        /// Tax regime id as a nullable short.
        /// </summary>
        private short? _IdRegimeTributario;
        [DataMember(EmitDefaultValue = true, Name = "IdRegimeTributario")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdRegimeTributario", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributario
        {
            get { return _IdRegimeTributario; }
            set
            {
                // Same comparison and event order as every other property here.
                if (!Equals(_IdRegimeTributario, value))
                {
                    ValidateProperty("IdRegimeTributario", value);
                    RaiseDataMemberChanging("IdRegimeTributario");
                    _IdRegimeTributario = value;
                    RaiseDataMemberChanged("IdRegimeTributario");
                }
            }
        }

        /// <summary>
        /// Branch id; nullable, so a row without a branch keeps null, while the lookup types expose
        /// the same id as a plain int.
        /// </summary>
        private int? _IdFilialPfj;
        [DataMember(EmitDefaultValue = true, Name = "IdFilialPfj")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdFilialPfj", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_FILIAL_PFJ")]
        public int? IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                // Setting null over a branch id counts as a change and raises the events.
                if (!Equals(_IdFilialPfj, value))
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Store id; optional nullable int.
        /// </summary>
        private int? _IdLoja;
        [DataMember(EmitDefaultValue = true, Name = "IdLoja")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdLoja", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.ID_LOJA")]
        public int? IdLoja
        {
            get { return _IdLoja; }
            set
            {
                // Equal values are ignored as usual.
                if (!Equals(_IdLoja, value))
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Required byte type code; reads 0 until set, because a byte cannot be null.
        /// </summary>
        private byte _LxTipoRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "LxTipoRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxTipoRemarcacao", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.LX_TIPO_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.LX_TIPO_REMARCACAO")]
        public byte LxTipoRemarcacao
        {
            get { return _LxTipoRemarcacao; }
            set
            {
                // Byte comparison: 0 to 0 is unchanged, 0 to 1 stores and notifies.
                if (!Equals(_LxTipoRemarcacao, value))
                {
                    ValidateProperty("LxTipoRemarcacao", value);
                    RaiseDataMemberChanging("LxTipoRemarcacao");
                    _LxTipoRemarcacao = value;
                    RaiseDataMemberChanged("LxTipoRemarcacao");
                }
            }
        }

        /// <summary>
        /// Not a PRD_REMARCACAO column: its store path runs through PRD_TABELA_PRECO, and Project
        /// casts it to byte? so it comes back null when the table link yields nothing.
        /// </summary>
        private byte? _LxTipoPreco;
        [DataMember(EmitDefaultValue = true, Name = "LxTipoPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxTipoPreco", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.PRD_TABELA_PRECO.LX_TIPO_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.PRD_TABELA_PRECO.LX_TIPO_PRECO")]
        public byte? LxTipoPreco
        {
            get { return _LxTipoPreco; }
            set
            {
                // Plain value check; the value is derived on read and has no store column of its
                // own here.
                if (!Equals(_LxTipoPreco, value))
                {
                    ValidateProperty("LxTipoPreco", value);
                    RaiseDataMemberChanging("LxTipoPreco");
                    _LxTipoPreco = value;
                    RaiseDataMemberChanged("LxTipoPreco");
                }
            }
        }

        /// <summary>
        /// Filled by Project from ID_GPECON_RESPONSAVEL of the price table's group, two links away;
        /// the cast to int? gives null when either link is missing.
        /// </summary>
        private int? _IdGpecon;
        [DataMember(EmitDefaultValue = true, Name = "IdGpecon")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGpecon", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO.PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO.PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.ID_GPECON")]
        public int? IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // Same nullable int comparison as the other ids.
                if (!Equals(_IdGpecon, value))
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Has no store column (empty FilterDataKey and EdmKey); Project sets it to the number of
        /// linked PRD_SKU_REMARCACAO_LISTA rows, so a row with no SKUs gets 0, not null.
        /// </summary>
        private int? _QtdeItens;
        [DataMember(EmitDefaultValue = true, Name = "QtdeItens")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "QtdeItens", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? QtdeItens
        {
            get { return _QtdeItens; }
            set
            {
                // A recount that gives the same number raises no events.
                if (!Equals(_QtdeItens, value))
                {
                    ValidateProperty("QtdeItens", value);
                    RaiseDataMemberChanging("QtdeItens");
                    _QtdeItens = value;
                    RaiseDataMemberChanged("QtdeItens");
                }
            }
        }

        /// <summary>
        /// No store column; Project always starts it at null, and nothing in the shown code fills
        /// it later.
        /// </summary>
        private decimal? _AuxPercAcrescimo;
        [DataMember(EmitDefaultValue = true, Name = "AuxPercAcrescimo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "AuxPercAcrescimo", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? AuxPercAcrescimo
        {
            get { return _AuxPercAcrescimo; }
            set
            {
                // Decimal comparison ignores scale, so 10 and 10.00 count as the same percentage.
                if (!Equals(_AuxPercAcrescimo, value))
                {
                    ValidateProperty("AuxPercAcrescimo", value);
                    RaiseDataMemberChanging("AuxPercAcrescimo");
                    _AuxPercAcrescimo = value;
                    RaiseDataMemberChanged("AuxPercAcrescimo");
                }
            }
        }

        /// <summary>
        /// Also without a store column and started at null by Project.
        /// </summary>
        private decimal? _AuxPercDesconto;
        [DataMember(EmitDefaultValue = true, Name = "AuxPercDesconto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "AuxPercDesconto", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? AuxPercDesconto
        {
            get { return _AuxPercDesconto; }
            set
            {
                // Same scale-insensitive check as AuxPercAcrescimo.
                if (!Equals(_AuxPercDesconto, value))
                {
                    ValidateProperty("AuxPercDesconto", value);
                    RaiseDataMemberChanging("AuxPercDesconto");
                    _AuxPercDesconto = value;
                    RaiseDataMemberChanged("AuxPercDesconto");
                }
            }
        }

        /// <summary>
        /// Non-nullable int with no store column; Project always sets it to 0, which is also its
        /// default.
        /// </summary>
        private int _IdRemarcacaoCopiada;
        [DataMember(EmitDefaultValue = true, Name = "IdRemarcacaoCopiada")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdRemarcacaoCopiada", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int IdRemarcacaoCopiada
        {
            get { return _IdRemarcacaoCopiada; }
            set
            {
                // Because Project writes 0 over a field that is already 0, this check stops that
                // initial write from raising any events.
                if (!Equals(_IdRemarcacaoCopiada, value))
                {
                    ValidateProperty("IdRemarcacaoCopiada", value);
                    RaiseDataMemberChanging("IdRemarcacaoCopiada");
                    _IdRemarcacaoCopiada = value;
                    RaiseDataMemberChanged("IdRemarcacaoCopiada");
                }
            }
        }

    }
}
