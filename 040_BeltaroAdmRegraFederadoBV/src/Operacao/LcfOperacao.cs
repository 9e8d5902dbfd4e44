// Business View LcfOperacao of the Operacao screen, which the first commit's service, feed and report use but do not hold: written like the module's other views over LCF_OPERACAO (the columns its service projects).
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Federado.BM;

namespace Beltaro.Adm.Regra.Federado.BV.Operacao
{
    /// <summary>Business View LcfOperacao: the LCF_OPERACAO rows the screen edits, with the fields of its lookups.</summary>
    [DataContract(IsReference = false, Name = "LcfOperacao")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_OPERACAO.ID_OPERACAO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfOperacao];IsOlap[false];TemporaryKeyName[IdOperacao];ReadOnly[false];Entities[LCF_OPERACAO:IdOperacao];EdmEntityName[LCF_OPERACAO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LcfOperacao : Entity
    {
        /// <summary>
        /// The parameterless constructor passes true to the flag constructor, so `new
        /// LcfOperacao()` and any serializer that calls it both go through the default-setting
        /// branch.
        /// </summary>
        public LcfOperacao() : this(true) { }

        /// <summary>
        /// With setDefaults false, no setter runs at all, and every backing field keeps its CLR
        /// default: 0 for the numbers, false for Inativo, null for the strings.
        /// </summary>
        public LcfOperacao(bool setDefaults)
        {
            // A new instance already holds 0 in _IdOperacao, so the setter's inequality check is
            // false here and no validation or change event is raised by this assignment.
            if (setDefaults) this.IdOperacao = 0;
        }

        /// <summary>
        /// This returns a one-element list holding only this instance, because the view is flat
        /// over the single table LCF_OPERACAO and has no child rows. The method is virtual, so a
        /// derived view can return more entities.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>
        /// IdOperacao is the key column; the class-level PrimaryKeys names the same
        /// LCF_OPERACAO.ID_OPERACAO, and CreateMetaDataMaps maps it with IsKey and NoUpdatable set.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Id Operação", AutoGenerateField = true, Order = 1)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO.ID_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        public short IdOperacao
        {
            // Every getter in this view returns its backing field directly, with no lazy load or
            // computation.
            get { return _IdOperacao; }
            set
            {
                // Every setter below follows this pattern: an equal value returns at once, so
                // assigning the current value neither validates nor raises events.
                if (_IdOperacao != value)
                {
                    // The incoming value is validated before any notification or write, so an
                    // unchanged value never reaches ValidateProperty.
                    ValidateProperty("IdOperacao", value);
                    // Changing is raised before the field is written and Changed after it, so a
                    // handler reading the property sees the old value on the first event and the
                    // new one on the second.
                    RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        /// <summary>
        /// This backing field holds the key as a short, which limits ids to 32767; the same type is
        /// used for IdOperacao in the OperacaoFinalidade composition.
        /// </summary>
        private short _IdOperacao;

        /// <summary>
        /// DescOperacao is the only property in this view that carries BeltaroStringLength, set to
        /// 20.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Descrição", AutoGenerateField = true, Order = 2)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO.DESC_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                // For strings, != compares content, so an equal string from another instance is
                // not a change, while null and an empty string are different values and do count
                // as one.
                if (_DescOperacao != value)
                {
                    ValidateProperty("DescOperacao", value);
                    RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
                    RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        private string _DescOperacao;

        [Editable(true), DataMember]
        [Display(Name = "Descrição Detalhada", AutoGenerateField = true, Order = 3)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO.DESC_OPERACAO_DETALHADA", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO_DETALHADA];IsMeasure[false]")]
        public string DescOperacaoDetalhada
        {
            get { return _DescOperacaoDetalhada; }
            set
            {
                if (_DescOperacaoDetalhada != value)
                {
                    ValidateProperty("DescOperacaoDetalhada", value);
                    RaiseDataMemberChanging("DescOperacaoDetalhada");
                    _DescOperacaoDetalhada = value;
                    RaiseDataMemberChanged("DescOperacaoDetalhada");
                }
            }
        }
        private string _DescOperacaoDetalhada;

        /// <summary>
        /// Inativo is declared IsNull[false] and is a plain bool, so a row with no value set reads
        /// as active (false).
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Inativo", AutoGenerateField = true, Order = 4)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_OPERACAO.INATIVO];IsMeasure[false]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool _Inativo;

        /// <summary>
        /// LxFinalidadeEmissaoNf holds the stored byte code; the readable text goes in
        /// LxFinalidadeEmissaoNfName, which shares this display name and sits next in Order.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Finalidade de Emissão", AutoGenerateField = true, Order = 5)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO.LX_FINALIDADE_EMISSAO_NF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_OPERACAO.LX_FINALIDADE_EMISSAO_NF];IsMeasure[false]")]
        public byte LxFinalidadeEmissaoNf
        {
            get { return _LxFinalidadeEmissaoNf; }
            set
            {
                if (_LxFinalidadeEmissaoNf != value)
                {
                    ValidateProperty("LxFinalidadeEmissaoNf", value);
                    RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    _LxFinalidadeEmissaoNf = value;
                    RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }
        private byte _LxFinalidadeEmissaoNf;

        /// <summary>
        /// LxFinalidadeEmissaoNfName has no BeltaroPublicationField, is ExcludedAsFilter, and gets
        /// no entry in CreateMetaDataMaps. It is therefore not tied to any LCF_OPERACAO column and
        /// cannot be used as a filter key.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Finalidade de Emissão", AutoGenerateField = true, Order = 6)]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];IsMeasure[false]")]
        public string LxFinalidadeEmissaoNfName
        {
            get { return _LxFinalidadeEmissaoNfName; }
            set
            {
                if (_LxFinalidadeEmissaoNfName != value)
                {
                    ValidateProperty("LxFinalidadeEmissaoNfName", value);
                    RaiseDataMemberChanging("LxFinalidadeEmissaoNfName");
                    _LxFinalidadeEmissaoNfName = value;
                    RaiseDataMemberChanged("LxFinalidadeEmissaoNfName");
                }
            }
        }
        private string _LxFinalidadeEmissaoNfName;

        /// <summary>
        /// LxTipoOperacao is the stored byte code for the operation type; its text partner is
        /// LxTipoOperacaoName, at Order 8.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Tipo de Operação", AutoGenerateField = true, Order = 7)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO.LX_TIPO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO];IsMeasure[false]")]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                if (_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        private byte _LxTipoOperacao;

        /// <summary>
        /// Like LxFinalidadeEmissaoNfName, LxTipoOperacaoName has no column mapping and is excluded
        /// from filters, so it only carries display text alongside LxTipoOperacao.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Tipo de Operação", AutoGenerateField = true, Order = 8)]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];IsMeasure[false]")]
        public string LxTipoOperacaoName
        {
            get { return _LxTipoOperacaoName; }
            set
            {
                if (_LxTipoOperacaoName != value)
                {
                    ValidateProperty("LxTipoOperacaoName", value);
                    RaiseDataMemberChanging("LxTipoOperacaoName");
                    _LxTipoOperacaoName = value;
                    RaiseDataMemberChanged("LxTipoOperacaoName");
                }
            }
        }
        private string _LxTipoOperacaoName;

        /// <summary>
        /// UiClasseNome is an ordinary nullable string column with no length attribute, mapped as
        /// updatable like the descriptions.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Classe", AutoGenerateField = true, Order = 9)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO.UI_CLASSE_NOME", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO.UI_CLASSE_NOME];IsMeasure[false]")]
        public string UiClasseNome
        {
            get { return _UiClasseNome; }
            set
            {
                if (_UiClasseNome != value)
                {
                    ValidateProperty("UiClasseNome", value);
                    RaiseDataMemberChanging("UiClasseNome");
                    _UiClasseNome = value;
                    RaiseDataMemberChanged("UiClasseNome");
                }
            }
        }
        private string _UiClasseNome;

        /// <summary>Ties the view's properties to the columns of LCF_OPERACAO (keys, own columns and foreign keys).</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The method starts from the base class's list, so any maps Entity contributes are
            // kept and extended rather than replaced.
            var metaDataMaps = base.CreateMetaDataMaps();
            // An existing entry for BeltaroFederado.LCF_OPERACAO is reused if the base list
            // already has one, so the columns below attach to that entry instead of a second one
            // for the same set.
            var mapElement = metaDataMaps.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_OPERACAO");
            if (mapElement == null)
            {
                // The entry is created only when the base list lacks it; it is typed to the
                // LCF_OPERACAO model class and uses the same qualified set name the lookup
                // searched for.
                mapElement = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_OPERACAO), QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO" };
                metaDataMaps.Add(mapElement);
            }
            // The key is the only map with IsKey and NoUpdatable both true; every other column
            // below is mapped as non-key and updatable.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", NoUpdatable = true, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            // From here on, each map has Source as the view property and Target as the column; all
            // of them have IsFK false because this view maps no foreign keys.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO.DESC_OPERACAO", Source = "DescOperacao", Target = "DESC_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO.DESC_OPERACAO_DETALHADA", Source = "DescOperacaoDetalhada", Target = "DESC_OPERACAO_DETALHADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO.LX_FINALIDADE_EMISSAO_NF", Source = "LxFinalidadeEmissaoNf", Target = "LX_FINALIDADE_EMISSAO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            // UiClasseNome is the last of the seven mapped columns; the two Name properties are
            // left out, so they are never matched to a column.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO.UI_CLASSE_NOME", Source = "UiClasseNome", Target = "UI_CLASSE_NOME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
            // The same list the base class returned is handed back, now holding this view's
            // entries.
            return metaDataMaps;
        }
    }
}
