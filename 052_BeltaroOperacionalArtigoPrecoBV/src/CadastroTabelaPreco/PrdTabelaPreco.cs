/*
 * Data-contract view over PRD_TABELA_PRECO whose fifteen properties are filled by
 * PrdTabelaPreco.Project and carry the metadata the search code reads. Every property follows one
 * pattern: a private field, a getter that returns it and a setter that, only when the value
 * differs, validates it, raises the changing notice, stores it and raises the changed notice.
 * FunctionalPoint and BeltaroPublicationField tie each property to a store column path, and
 * BeltaroPublicationView names ID_TAB_PRECO as primary key and marks the view not updatable. The
 * entity has no child records, so it flattens to itself and has no details to reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco
{
    ///<summary>
    ///Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco.PrdTabelaPreco implementation of entity view (over PRD_TABELA_PRECO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[PrdTabelaPreco];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[PRD_TABELA_PRECO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRD_TABELA_PRECO.ID_TAB_PRECO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco.PrdTabelaPreco")]
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdTabelaPreco")]
    public partial class PrdTabelaPreco : Beltaro.Data.Entity
    {
        /// <summary>
        /// Parameterless constructor used by the object initializer in Project; every field keeps
        /// its default until set.
        /// </summary>
        public PrdTabelaPreco() { }

        /// <summary>Placeholder instance (the Clear... operations return one so the client gets a typed collection).</summary>
        public PrdTabelaPreco(bool loadDefaults) { }

        /// <summary>
        /// Returns a one-item list holding this instance, since the view has no related entities to
        /// add.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            return new List<Object> { this };
        }

        /// <summary>
        /// Nothing to clear: the view declares no detail collections.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the primary key; changed only through the setter below.
        /// </summary>
        private int _IdTabPreco;
        /// <summary>
        /// EmitDefaultValue = true writes the value even when it is 0; Order 1 puts it first in
        /// display.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdTabPreco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public int IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
                // Static object.Equals compares the boxed values, so setting 5 over 5 counts as
                // equal and the rest of the setter, events included, is skipped.
                if (!Equals(_IdTabPreco, value))
                {
                    // Validation comes first, so if it throws, the field keeps its old value and
                    // no notice is sent.
                    ValidateProperty("IdTabPreco", value);
                    // Changing is raised while the field still holds the old value.
                    RaiseDataMemberChanging("IdTabPreco");
                    // Assigned between the two notices, the only place the field changes.
                    _IdTabPreco = value;
                    // Changed is raised only after the new value is stored, so handlers reading
                    // IdTabPreco see it.
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        /// <summary>
        /// A short, matching the key type of LookUpTcsMoedaIndicador; IsNull[false] in the
        /// metadata.
        /// </summary>
        private short _IdMoedaIndicador;
        [DataMember(EmitDefaultValue = true, Name = "IdMoedaIndicador")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdMoedaIndicador", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.ID_MOEDA_INDICADOR")]
        public short IdMoedaIndicador
        {
            get { return _IdMoedaIndicador; }
            set
            {
                // Both values box to Int16, so Equals compares them by value.
                if (!Equals(_IdMoedaIndicador, value))
                {
                    ValidateProperty("IdMoedaIndicador", value);
                    RaiseDataMemberChanging("IdMoedaIndicador");
                    _IdMoedaIndicador = value;
                    RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }

        /// <summary>
        /// Nullable; setting null when already null does nothing, because Equals(null, null) is
        /// true.
        /// </summary>
        private int? _IdTabPrecoCusto;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPrecoCusto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPrecoCusto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.ID_TAB_PRECO_CUSTO")]
        public int? IdTabPrecoCusto
        {
            get { return _IdTabPrecoCusto; }
            set
            {
                // Null against a number counts as different, so clearing a set value still
                // validates and notifies.
                if (!Equals(_IdTabPrecoCusto, value))
                {
                    ValidateProperty("IdTabPrecoCusto", value);
                    RaiseDataMemberChanging("IdTabPrecoCusto");
                    _IdTabPrecoCusto = value;
                    RaiseDataMemberChanged("IdTabPrecoCusto");
                }
            }
        }

        /// <summary>
        /// Nullable like IdTabPrecoCusto, filled straight from ID_TAB_PRECO_BASE by Project.
        /// </summary>
        private int? _IdTabPrecoBase;
        [DataMember(EmitDefaultValue = true, Name = "IdTabPrecoBase")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdTabPrecoBase", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.ID_TAB_PRECO_BASE")]
        public int? IdTabPrecoBase
        {
            get { return _IdTabPrecoBase; }
            set
            {
                if (!Equals(_IdTabPrecoBase, value))
                {
                    ValidateProperty("IdTabPrecoBase", value);
                    RaiseDataMemberChanging("IdTabPrecoBase");
                    _IdTabPrecoBase = value;
                    RaiseDataMemberChanged("IdTabPrecoBase");
                }
            }
        }

        /// <summary>
        /// Null on a new instance; IsNull[true] in the metadata.
        /// </summary>
        private string _CodTabelaPreco;
        [DataMember(EmitDefaultValue = true, Name = "CodTabelaPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodTabelaPreco", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco
        {
            get { return _CodTabelaPreco; }
            set
            {
                // String comparison here is ordinal and case-sensitive, so changing "a" to "A"
                // counts as a change.
                if (!Equals(_CodTabelaPreco, value))
                {
                    ValidateProperty("CodTabelaPreco", value);
                    RaiseDataMemberChanging("CodTabelaPreco");
                    _CodTabelaPreco = value;
                    RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }

        /// <summary>
        /// Maps DESC_TABELA_PRECO; nullable in the metadata like the code.
        /// </summary>
        private string _DescTabelaPreco;
        [DataMember(EmitDefaultValue = true, Name = "DescTabelaPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescTabelaPreco", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco
        {
            get { return _DescTabelaPreco; }
            set
            {
                // An empty string and null are different values, so switching between them raises
                // both notices.
                if (!Equals(_DescTabelaPreco, value))
                {
                    ValidateProperty("DescTabelaPreco", value);
                    RaiseDataMemberChanging("DescTabelaPreco");
                    _DescTabelaPreco = value;
                    RaiseDataMemberChanged("DescTabelaPreco");
                }
            }
        }

        /// <summary>
        /// A byte, so it holds 0 to 255; Project copies LX_TIPO_PRECO unchanged.
        /// </summary>
        private byte _LxTipoPreco;
        [DataMember(EmitDefaultValue = true, Name = "LxTipoPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxTipoPreco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.LX_TIPO_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.LX_TIPO_PRECO")]
        public byte LxTipoPreco
        {
            get { return _LxTipoPreco; }
            set
            {
                if (!Equals(_LxTipoPreco, value))
                {
                    // The boxed bytes compare by value, so writing the same number twice does
                    // nothing.
                    ValidateProperty("LxTipoPreco", value);
                    RaiseDataMemberChanging("LxTipoPreco");
                    _LxTipoPreco = value;
                    RaiseDataMemberChanged("LxTipoPreco");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue until Project or a caller sets
        /// it.
        /// </summary>
        private DateTime _DataCriacao;
        [DataMember(EmitDefaultValue = true, Name = "DataCriacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataCriacao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.DATA_CRIACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.DATA_CRIACAO")]
        public DateTime DataCriacao
        {
            get { return _DataCriacao; }
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind is
                // treated as unchanged and not stored.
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
        /// Defaults to false, and with EmitDefaultValue = true that false is still written when
        /// serialized.
        /// </summary>
        private bool _Inativo;
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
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
        /// Non-nullable decimal, zero by default.
        /// </summary>
        private decimal _MarkupPadrao;
        [DataMember(EmitDefaultValue = true, Name = "MarkupPadrao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "MarkupPadrao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.MARKUP_PADRAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.MARKUP_PADRAO")]
        public decimal MarkupPadrao
        {
            get { return _MarkupPadrao; }
            set
            {
                // Decimal equality ignores scale: with 1.5 stored, setting 1.50 compares equal, so
                // the stored value keeps its scale and no event fires.
                if (!Equals(_MarkupPadrao, value))
                {
                    ValidateProperty("MarkupPadrao", value);
                    RaiseDataMemberChanging("MarkupPadrao");
                    _MarkupPadrao = value;
                    RaiseDataMemberChanged("MarkupPadrao");
                }
            }
        }

        /// <summary>
        /// Nullable decimal copied from FATOR_PRECO_TAB_ORIGEM; null and 0 are distinct values
        /// here.
        /// </summary>
        private decimal? _FatorPrecoTabOrigem;
        [DataMember(EmitDefaultValue = true, Name = "FatorPrecoTabOrigem")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "FatorPrecoTabOrigem", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.FATOR_PRECO_TAB_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.FATOR_PRECO_TAB_ORIGEM")]
        public decimal? FatorPrecoTabOrigem
        {
            get { return _FatorPrecoTabOrigem; }
            set
            {
                if (!Equals(_FatorPrecoTabOrigem, value))
                {
                    // With 2.0 stored, setting 2.00 is equal and skipped, while null against 0 is
                    // a change.
                    ValidateProperty("FatorPrecoTabOrigem", value);
                    RaiseDataMemberChanging("FatorPrecoTabOrigem");
                    _FatorPrecoTabOrigem = value;
                    RaiseDataMemberChanged("FatorPrecoTabOrigem");
                }
            }
        }

        /// <summary>
        /// Maps OBS; null until set.
        /// </summary>
        private string _Obs;
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Obs", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.OBS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.OBS")]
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
        /// Non-nullable int, so 0 until set; LookUpPrdTabelaPrecoGrupo uses a column of the same
        /// name as its key.
        /// </summary>
        private int _IdGrupoTabPreco;
        [DataMember(EmitDefaultValue = true, Name = "IdGrupoTabPreco")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdGrupoTabPreco", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.ID_GRUPO_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.ID_GRUPO_TAB_PRECO")]
        public int IdGrupoTabPreco
        {
            get { return _IdGrupoTabPreco; }
            set
            {
                if (!Equals(_IdGrupoTabPreco, value))
                {
                    ValidateProperty("IdGrupoTabPreco", value);
                    RaiseDataMemberChanging("IdGrupoTabPreco");
                    _IdGrupoTabPreco = value;
                    RaiseDataMemberChanged("IdGrupoTabPreco");
                }
            }
        }

        /// <summary>
        /// Nullable, matching LookUpTabPrecoBase.IdBandeiraRede rather than the non-nullable key of
        /// LookUpTbcBandeiraRede.
        /// </summary>
        private int? _IdBandeiraRede;
        [DataMember(EmitDefaultValue = true, Name = "IdBandeiraRede")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdBandeiraRede", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede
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
        /// The only property not read from a PRD_TABELA_PRECO column: its data key and Project both
        /// go through the group and economic group associations.
        /// </summary>
        private string _DescGrupoEconomico;
        [DataMember(EmitDefaultValue = true, Name = "DescGrupoEconomico")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescGrupoEconomico", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (!Equals(_DescGrupoEconomico, value))
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

    }
}
