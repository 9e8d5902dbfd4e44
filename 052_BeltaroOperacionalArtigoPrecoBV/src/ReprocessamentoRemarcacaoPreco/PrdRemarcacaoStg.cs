/*
 * Represents one row of the PRD_REMARCACAO_STG table as a serializable entity, with one private
 * backing field and one public property per column. Every setter follows the same sequence: it
 * compares the incoming value with the stored one, and only when they differ does it call
 * ValidateProperty, then RaiseDataMemberChanging, then assign the field, then call
 * RaiseDataMemberChanged. Listeners on the base Entity therefore see a before and after pair
 * around each real change. The attributes carry the column mapping, display order, nullability
 * flags and serialization names. The class-level publication attribute names ID_REMARCACAO_STG as
 * the primary key and marks the view as not updatable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg implementation of entity view (over PRD_REMARCACAO_STG)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdRemarcacaoStg];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_REMARCACAO_STG];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_REMARCACAO_STG.ID_REMARCACAO_STG", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdRemarcacaoStg")]
    public partial class PrdRemarcacaoStg : Beltaro.Data.Entity
    {
        /// <summary>
        /// Leaves every field at its type's default: strings and nullable columns hold null, and
        /// the other value-type columns hold their default values. No setter runs here, so there is
        /// no validation and no change notification.
        /// </summary>
        public PrdRemarcacaoStg() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdRemarcacaoStg(bool loadDefaults) { }

        /// <summary>
        /// Returns a new single-element list holding this instance, so a caller that flattens an
        /// entity graph gets just this row. Each call allocates a fresh list, so adding to the
        /// result does not affect later calls.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<Object> { this };
        }

        /// <summary>
        /// The body is empty, so calling it leaves every property unchanged and raises no
        /// notifications. It is virtual, so a derived type can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for ID_GPECON, a column flagged IsNull[false]. Assigning the field
        /// directly would bypass ValidateProperty and both change events, so writes go through the
        /// IdGpecon property.
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// EmitDefaultValue = true makes the data contract serializer write the member even when it
        /// holds its default. A zero still appears in the payload rather than being omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdGpecon")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGpecon", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // object.Equals boxes both ints and compares them by value. Assigning the value
                // already stored (say 7 over 7) returns early and raises nothing; only a different
                // value (7 to 8) reaches validation and the events.
                if (!Equals(_IdGpecon, value))
                {
                    // Validation receives the new value while the old one is still in the field,
                    // so whatever ValidateProperty does happens before listeners are told a change
                    // is coming.
                    ValidateProperty("IdGpecon", value);
                    // The changing notification fires before the assignment, so a handler reading
                    // IdGpecon at this point still sees the previous value.
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    // The changed notification fires after the assignment, so handlers read the
                    // new value. Every setter below repeats this same four-step order, and a new
                    // column should keep it.
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Backing field for ID_LOTE, a Guid column flagged IsNull[false].
        /// </summary>
        private Guid _IdLote;
        [DataMember(EmitDefaultValue = true, Name = "IdLote")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdLote", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.ID_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.ID_LOTE")]
        public Guid IdLote
        {
            get { return _IdLote; }
            set
            {
                // Guid compares by value, so a Guid parsed again from the same text equals the
                // stored one and raises no events.
                if (!Equals(_IdLote, value))
                {
                    ValidateProperty("IdLote", value);
                    RaiseDataMemberChanging("IdLote");
                    _IdLote = value;
                    RaiseDataMemberChanged("IdLote");
                }
            }
        }

        /// <summary>
        /// Backing field for the row key: the class-level PrimaryKeys and the DataAnnotations.Key
        /// on this property both point at ID_REMARCACAO_STG.
        /// </summary>
        private int _IdRemarcacaoStg;
        [DataMember(EmitDefaultValue = true, Name = "IdRemarcacaoStg")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdRemarcacaoStg", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.ID_REMARCACAO_STG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.ID_REMARCACAO_STG")]
        public int IdRemarcacaoStg
        {
            get { return _IdRemarcacaoStg; }
            set
            {
                // The key setter works like the others: with Editable(true), nothing here blocks
                // reassigning the key after load, so a new value goes through the usual validation
                // and events.
                if (!Equals(_IdRemarcacaoStg, value))
                {
                    ValidateProperty("IdRemarcacaoStg", value);
                    RaiseDataMemberChanging("IdRemarcacaoStg");
                    _IdRemarcacaoStg = value;
                    RaiseDataMemberChanged("IdRemarcacaoStg");
                }
            }
        }

        /// <summary>
        /// Backing field for ID_TAB_PRECO, an int column flagged IsNull[false].
        /// </summary>
        private int _IdTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPreco", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.ID_TAB_PRECO")]
        public int IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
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
        /// Backing field for ID_BANDEIRA_REDE, an int column flagged IsNull[false].
        /// </summary>
        private int _IdBandeiraRede;
        [DataMember(EmitDefaultValue = true, Name = "IdBandeiraRede")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdBandeiraRede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.ID_BANDEIRA_REDE")]
        public int IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set
            {
                if (!Equals(_IdBandeiraRede, value))
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Nullable backing field matching IsNull[true] for ID_REMARCACAO; null is kept as a
        /// distinct value, not stored as 0.
        /// </summary>
        private int? _IdRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "IdRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdRemarcacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.ID_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.ID_REMARCACAO")]
        public int? IdRemarcacao
        {
            get { return _IdRemarcacao; }
            set
            {
                // Two nulls both box to null, so object.Equals treats null over null as no change.
                // Moving from 5 to null, or from null to 5, counts as a change and runs the full
                // sequence.
                if (!Equals(_IdRemarcacao, value))
                {
                    ValidateProperty("IdRemarcacao", value);
                    RaiseDataMemberChanging("IdRemarcacao");
                    _IdRemarcacao = value;
                    RaiseDataMemberChanged("IdRemarcacao");
                }
            }
        }

        /// <summary>
        /// Nullable backing field for ID_REMARCACAO_STG_ORIGEM, flagged IsNull[true]; an unset
        /// value stays null rather than 0.
        /// </summary>
        private int? _IdRemarcacaoStgOrigem;
        [DataMember(EmitDefaultValue = true, Name = "IdRemarcacaoStgOrigem")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdRemarcacaoStgOrigem", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.ID_REMARCACAO_STG_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.ID_REMARCACAO_STG_ORIGEM")]
        public int? IdRemarcacaoStgOrigem
        {
            get { return _IdRemarcacaoStgOrigem; }
            set
            {
                if (!Equals(_IdRemarcacaoStgOrigem, value))
                {
                    ValidateProperty("IdRemarcacaoStgOrigem", value);
                    RaiseDataMemberChanging("IdRemarcacaoStgOrigem");
                    _IdRemarcacaoStgOrigem = value;
                    RaiseDataMemberChanged("IdRemarcacaoStgOrigem");
                }
            }
        }

        /// <summary>
        /// Backing field for DESC_REMARCACAO, a string column flagged IsNull[true].
        /// </summary>
        private string _DescRemarcacao;
        [DataMember(EmitDefaultValue = true, Name = "DescRemarcacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescRemarcacao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.DESC_REMARCACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.DESC_REMARCACAO")]
        public string DescRemarcacao
        {
            get { return _DescRemarcacao; }
            set
            {
                // For strings, object.Equals compares contents, so a different string object with
                // the same characters raises nothing. The comparison is ordinal and
                // case-sensitive, so "Abc" assigned over "abc" is a change.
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
        /// Nullable DateTime backing field for DATA_FIM_VIGENCIA; null and any date are treated as
        /// different values.
        /// </summary>
        private DateTime? _DataFimVigencia;
        [DataMember(EmitDefaultValue = true, Name = "DataFimVigencia")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataFimVigencia", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.DATA_FIM_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.DATA_FIM_VIGENCIA")]
        public DateTime? DataFimVigencia
        {
            get { return _DataFimVigencia; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Setting a value with the same
                // ticks but Utc instead of Local counts as no change, and the stored Kind is kept.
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
        /// Non-nullable DateTime backing field for DATA_CRIACAO; a new instance holds
        /// DateTime.MinValue until the property is set.
        /// </summary>
        private DateTime _DataCriacao;
        [DataMember(EmitDefaultValue = true, Name = "DataCriacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataCriacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.DATA_CRIACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.DATA_CRIACAO")]
        public DateTime DataCriacao
        {
            get { return _DataCriacao; }
            set
            {
                // Same ticks-only comparison as DataFimVigencia: 10:00 Local assigned over 10:00
                // Utc with equal ticks leaves the field and its Kind as they were.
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
        /// Backing field for OBS, a string column flagged IsNull[true].
        /// </summary>
        private string _Obs;
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Obs", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.OBS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.OBS")]
        public string Obs
        {
            get { return _Obs; }
            set
            {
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
        /// Backing field for USUARIO, a string column flagged IsNull[true].
        /// </summary>
        private string _Usuario;
        [DataMember(EmitDefaultValue = true, Name = "Usuario")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Usuario", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.USUARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.USUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set
            {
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
        /// byte backing field for LX_TIPO_PRECO, so it holds values from 0 to 255; the column is
        /// flagged IsNull[false].
        /// </summary>
        private byte _LxTipoPreco;
        [DataMember(EmitDefaultValue = true, Name = "LxTipoPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxTipoPreco", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.LX_TIPO_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.LX_TIPO_PRECO")]
        public byte LxTipoPreco
        {
            get { return _LxTipoPreco; }
            set
            {
                // The setter only ever sees 0 to 255, because a wider int must be cast to byte
                // first. In an unchecked context, (byte)300 arrives here as 44.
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
        /// Backing field for NOME_FILIAL, a string column flagged IsNull[true].
        /// </summary>
        private string _NomeFilial;
        [DataMember(EmitDefaultValue = true, Name = "NomeFilial")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "NomeFilial", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (!Equals(_NomeFilial, value))
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// byte backing field for STATUS_PROCESSAMENTO, flagged IsNull[false], with a range of 0 to
        /// 255.
        /// </summary>
        private byte _StatusProcessamento;
        [DataMember(EmitDefaultValue = true, Name = "StatusProcessamento")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "StatusProcessamento", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.STATUS_PROCESSAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.STATUS_PROCESSAMENTO")]
        public byte StatusProcessamento
        {
            get { return _StatusProcessamento; }
            set
            {
                // Writing the same status byte again returns early, so a handler listening for
                // status changes does not fire on a repeated write of the current value.
                if (!Equals(_StatusProcessamento, value))
                {
                    ValidateProperty("StatusProcessamento", value);
                    RaiseDataMemberChanging("StatusProcessamento");
                    _StatusProcessamento = value;
                    RaiseDataMemberChanged("StatusProcessamento");
                }
            }
        }

        /// <summary>
        /// Backing field for LOG_ERRO, a string column flagged IsNull[true].
        /// </summary>
        private string _LogErro;
        [DataMember(EmitDefaultValue = true, Name = "LogErro")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LogErro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_REMARCACAO_STG.LOG_ERRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_REMARCACAO_STG.LOG_ERRO")]
        public string LogErro
        {
            get { return _LogErro; }
            set
            {
                // Replacing the stored text with identical text raises no events. Any difference
                // in characters or case goes through validation and both notifications.
                if (!Equals(_LogErro, value))
                {
                    ValidateProperty("LogErro", value);
                    RaiseDataMemberChanging("LogErro");
                    _LogErro = value;
                    RaiseDataMemberChanged("LogErro");
                }
            }
        }

    }
}
