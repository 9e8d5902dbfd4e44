namespace Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// An outbound invoice linked to the chosen return invoice on the symbolic-return screen, as the inbound-invoice use case reads it (RetornaNotasDevolucaoNfSaida): no table, keyed by its own unique key and tied to the filtered invoice's key.
    /// </summary>
    [DataContract(IsReference = false, Name = "NotasFiscais")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "NotasFiscais.EntityUniqueKey", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public class NotasFiscais : NotaFiscalViewRow
    {
        private string _Filial;
        [DataMember(Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Filial { get { return _Filial; } set { SetMember(ref _Filial, value, "Filial"); } }

        private string _CodigoFilial;
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodigoFilial { get { return _CodigoFilial; } set { SetMember(ref _CodigoFilial, value, "CodigoFilial"); } }

        private string _ChaveAcesso;
        [DataMember(Name = "ChaveAcesso", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave de Acesso", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string ChaveAcesso { get { return _ChaveAcesso; } set { SetMember(ref _ChaveAcesso, value, "ChaveAcesso"); } }

        private int _NumeroNF;
        [DataMember(Name = "NumeroNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "N° Nota Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int NumeroNF { get { return _NumeroNF; } set { SetMember(ref _NumeroNF, value, "NumeroNF"); } }

        private string _Serie;
        [DataMember(Name = "Serie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Serie { get { return _Serie; } set { SetMember(ref _Serie, value, "Serie"); } }

        private DateTime _DataEmissao;
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime DataEmissao { get { return _DataEmissao; } set { SetMember(ref _DataEmissao, value, "DataEmissao"); } }

        private int? _IdOperacaoFinalidade;
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operação Finalidade", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? IdOperacaoFinalidade { get { return _IdOperacaoFinalidade; } set { SetMember(ref _IdOperacaoFinalidade, value, "IdOperacaoFinalidade"); } }

        private string _DescOperacaoFinalidade;
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescOperacaoFinalidade { get { return _DescOperacaoFinalidade; } set { SetMember(ref _DescOperacaoFinalidade, value, "DescOperacaoFinalidade"); } }

        private string _SituacaoNFe;
        [DataMember(Name = "SituacaoNFe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação NF-e", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string SituacaoNFe { get { return _SituacaoNFe; } set { SetMember(ref _SituacaoNFe, value, "SituacaoNFe"); } }

        /// <summary>The unique key of the filtered invoice this row belongs to.</summary>
        [DataMember(EmitDefaultValue = true, Name = "EntityParentUniqueKey")]
        [XmlAttribute]
        [Editable(true)]
        public Guid EntityParentUniqueKey { get; set; }

        private Guid _entityUniqueKey;

        /// <summary>This row's own key, drawn on first read.</summary>
        [DataMember(EmitDefaultValue = true, Name = "EntityUniqueKey")]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        public Guid EntityUniqueKey
        {
            get
            {
                if (this._entityUniqueKey.IsNullOrEmpty())
                    this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set { this.SetMember(ref this._entityUniqueKey, value, "EntityUniqueKey"); }
        }

        private FiltroNotaSimbolica _FiltroNotaSimbolica;

        /// <summary>The filtered invoice of this row, set by its hierarchy when saving.</summary>
        [Association("FK_FiltroNotaSimbolica_NotasFiscais", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        [DataMember(EmitDefaultValue = true, Name = "FiltroNotaSimbolica")]
        [Display(AutoGenerateField = false)]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        public FiltroNotaSimbolica FiltroNotaSimbolica
        {
            get { return this._FiltroNotaSimbolica; }
            set
            {
                if (!object.ReferenceEquals(this._FiltroNotaSimbolica, value))
                {
                    this._FiltroNotaSimbolica = value;
                    this.RaisePropertyChanged("FiltroNotaSimbolica");
                }
            }
        }

        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        public virtual void ResetDetails()
        {
        }
    }
}
