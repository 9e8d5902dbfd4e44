// Business View LcfImpostoRegraOperacao of the RegraImposto screen, which its service, controllers and report use but the
// first commit does not hold: an auxiliary operation (LCF_IMPOSTO_REGRA_OPERACAO) of a tax rule, with the descriptions of
// its operation and purpose, in the shape of the screen's other child view (LcfImpostoRegraNcm).
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Holds one operation row attached to a tax rule as a change-tracked entity. The key, the
    /// parent rule id and the operation and purpose ids are editable, while the two description
    /// strings are filled through the lookups named in their attributes and are left out of the
    /// persistence map. Each data property setter does nothing for an unchanged value; otherwise it
    /// validates, raises changing, stores and raises changed, in that order. CreateMetaDataMaps
    /// ties the four id properties to columns of LCF_IMPOSTO_REGRA_OPERACAO. ChangeState and the
    /// temporary key carry client-side state alongside the data, and the parent rule is reached
    /// through the LcfImpostoRegra navigation matched on IdImpostoRegra.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Federado.BM.BeltaroFederado", IsUpdatable = false, PrimaryKeys = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[];IsOlap[false];TemporaryKeyName[IdImpostoRegraOperacao];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_OPERACAO:IdImpostoRegraOperacao];SubQueryInfo[Select 1 From #ParentAlias#.LCF_IMPOSTO_REGRA_OPERACAO as #Alias#];EdmEntityName[LCF_IMPOSTO_REGRA_OPERACAO];EntityRelations[LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LcfImpostoRegraOperacao")]
    public class LcfImpostoRegraOperacao : Entity
    {
        public LcfImpostoRegraOperacao() : base() { }

        /// <summary>
        /// Returns a one-element list holding only this instance, because the view declares no
        /// child collections that flattening could add.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Left empty because the view holds no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails() { }

        /// <summary>
        /// Puts the change marker back to "N", the same value the backing field starts with, so a
        /// reset instance reads like a freshly built one.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        /// <summary>
        /// Primary key of the row. The class-level PrimaryKeys and the metadata map both point at
        /// ID_IMPOSTO_REGRA_OPERACAO, IsAutomaticSequency[true] marks it as sequence-filled, and
        /// the class attribute names it as TemporaryKeyName.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegraOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Regra Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];IsAutomaticSequency[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO")]
        public long IdImpostoRegraOperacao
        {
            get { return this._IdImpostoRegraOperacao; }
            set
            {
                // Skipping equal values means repeated assignments trigger no validation and no
                // notifications. ValidateProperty sees the new value before the changing call and
                // before the field is written.
                if (this._IdImpostoRegraOperacao != value)
                {
                    this.ValidateProperty("IdImpostoRegraOperacao", value);
                    this.RaiseDataMemberChanging("IdImpostoRegraOperacao");
                    this._IdImpostoRegraOperacao = value;
                    this.RaiseDataMemberChanged("IdImpostoRegraOperacao");
                }
            }
        }
        private long _IdImpostoRegraOperacao;

        /// <summary>
        /// Foreign key to the parent rule, kept out of generated fields. The LcfImpostoRegra
        /// association and the FK entry in CreateMetaDataMaps both join on this property.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Regra", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        public long IdImpostoRegra
        {
            get { return this._IdImpostoRegra; }
            set
            {
                if (this._IdImpostoRegra != value)
                {
                    this.ValidateProperty("IdImpostoRegra", value);
                    this.RaiseDataMemberChanging("IdImpostoRegra");
                    this._IdImpostoRegra = value;
                    this.RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }
        private long _IdImpostoRegra;

        /// <summary>
        /// Required operation id (IsNull[false]), chosen through LookUpLcfOperacaoAux and mapped as
        /// a foreign key into LCF_OPERACAO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoAux];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_OPERACAO.ID_OPERACAO")]
        public short IdOperacao
        {
            get { return this._IdOperacao; }
            set
            {
                if (this._IdOperacao != value)
                {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        private short _IdOperacao;

        /// <summary>
        /// Display-only text read from LCF_OPERACAO through the same lookup as IdOperacao. It has
        /// no entry in CreateMetaDataMaps, so edits to it are not saved, and the string-length
        /// attribute caps it at 60 characters.
        /// </summary>
        [DataMember(Name = "DescOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Operação", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoAux];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            get { return this._DescOperacao; }
            set
            {
                if (this._DescOperacao != value)
                {
                    this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
                    this._DescOperacao = value;
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        private string _DescOperacao;

        /// <summary>
        /// Optional purpose id (short?, IsNull[true]), and the setter's comparison treats null to
        /// null as unchanged. Its lookup, LookUpLcfFinalidadeAuxiliar, pairs each purpose with an
        /// operation.
        /// </summary>
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidadeAuxiliar];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_FINALIDADE.ID_FINALIDADE")]
        public short? IdFinalidade
        {
            get { return this._IdFinalidade; }
            set
            {
                if (this._IdFinalidade != value)
                {
                    this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
                    this._IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
        private short? _IdFinalidade;

        /// <summary>
        /// Display-only purpose description. It is nullable like IdFinalidade and, like
        /// DescOperacao, left out of the persistence map.
        /// </summary>
        [DataMember(Name = "DescFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Finalidade", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidadeAuxiliar];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            get { return this._DescFinalidade; }
            set
            {
                if (this._DescFinalidade != value)
                {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        private string _DescFinalidade;

        /// <summary>
        /// Temporary key named by TemporaryKeyName in the class attribute. It has no
        /// FunctionalPoint or publication attribute and no metadata map entry, so it travels in the
        /// data contract but maps to no column.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Regra Operacao (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "TemporaryIdImpostoRegraOperacao", EmitDefaultValue = true)]
        public long TemporaryIdImpostoRegraOperacao
        {
            get
            {
                // Seeds the temporary key from the real key when IsNullOrEmpty reports it empty;
                // after that the two are independent, so a later change to IdImpostoRegraOperacao
                // does not reach it. Example: with the key at 42 and the temporary key reported
                // empty, the first read stores and returns 42.
                if (this._TemporaryIdImpostoRegraOperacao.IsNullOrEmpty())
                    this._TemporaryIdImpostoRegraOperacao = this._IdImpostoRegraOperacao;
                return this._TemporaryIdImpostoRegraOperacao;
            }
            set { this._TemporaryIdImpostoRegraOperacao = value; }
        }
        private long _TemporaryIdImpostoRegraOperacao;

        /// <summary>
        /// Navigation to the parent rule. Include sends it with the entity through the domain
        /// service, XmlIgnore and SoapIgnore drop it from XML and SOAP output, and DataMember keeps
        /// it in the data contract.
        /// </summary>
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LcfImpostoRegra_LcfImpostoRegraOperacao", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = true)]
        [DataMember(Name = "LcfImpostoRegra", EmitDefaultValue = true)]
        public LcfImpostoRegra LcfImpostoRegra
        {
            get { return this._LcfImpostoRegra; }
            set
            {
                // Unlike the data properties, this setter skips validation and the changing call
                // and raises only a property-changed notification.
                if (this._LcfImpostoRegra != value)
                {
                    this._LcfImpostoRegra = value;
                    this.RaisePropertyChanged("LcfImpostoRegra");
                }
            }
        }
        private LcfImpostoRegra _LcfImpostoRegra;

        /// <summary>
        /// Extends the base metadata list with this view's table. It reuses the map already listed
        /// under the qualified LCF_IMPOSTO_REGRA_OPERACAO set name or creates one with
        /// CheckExistence off, then appends one property entry per persisted column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var currentMap = metaDataList.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_REGRA_OPERACAO");
            if (currentMap == null)
            {
                currentMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_IMPOSTO_REGRA_OPERACAO), QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_OPERACAO" };
                metaDataList.Add(currentMap);
            }
            // Only the row id is marked IsKey. The three entries after it are foreign keys, each
            // naming the entity set it points to and the relation property used to reach it.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO", Source = "IdImpostoRegraOperacao", Target = "ID_IMPOSTO_REGRA_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_OPERACAO", RelationPropertyName = "LCF_IMPOSTO_REGRA_OPERACAO" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdImpostoRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_OPERACAO.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            return metaDataList;
        }

        /// <summary>
        /// Change marker carried in the data contract with no validation or notifications. "N" is
        /// the only value this class assigns, in the field initializer and in ResetChangeState.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get { return this._changeState; }
            set { this._changeState = value; }
        }
        private string _changeState = "N";
    }
}
