// Business View LcfRtAliqUf of the CadastroReferenciaCruzadaUFxIBSCBS screen (the IBS and CBS rates per origin and destination state), which its service, controllers and report use but the first commit does not hold: written like the module's other views.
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

namespace Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS
{
    /// <summary>Business View LcfRtAliqUf: the LCF_RT_ALIQ_UF rows the screen edits, with the fields of its lookups.</summary>
    [DataContract(IsReference = false, Name = "LcfRtAliqUf")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_RT_ALIQ_UF.ID_RT_ALIQ_UF", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfRtAliqUf];IsOlap[false];TemporaryKeyName[IdRtAliqUf];ReadOnly[false];Entities[LCF_RT_ALIQ_UF:IdRtAliqUf];EdmEntityName[LCF_RT_ALIQ_UF];EdmParentEntityName[];IsIQueryable[true]")]
    public class LcfRtAliqUf : Entity
    {
        /// <summary>
        /// Delegates to the other constructor with setDefaults true.
        /// </summary>
        public LcfRtAliqUf() : this(true) { }

        /// <summary>
        /// Passing false skips the default assignment below.
        /// </summary>
        public LcfRtAliqUf(bool setDefaults)
        {
            // The backing field already starts at 0, so this assignment hits the setter's equality
            // check and neither validates nor raises events.
            if (setDefaults) this.IdRtAliqUf = 0;
        }

        /// <summary>
        /// The view has no child compositions, so its flat list is a single item: this instance.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>
        /// IdRtAliqUf is the view's primary key. CreateMetaDataMaps marks it NoUpdatable, and
        /// OnSavingChanges assigns it on insert.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Id", AutoGenerateField = true, Order = 1)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.ID_RT_ALIQ_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_RT_ALIQ_UF.ID_RT_ALIQ_UF];IsMeasure[false]")]
        public int IdRtAliqUf
        {
            get { return _IdRtAliqUf; }
            set
            {
                // Assigning the value already held does nothing. Setting 5 twice validates and
                // raises events only once.
                if (_IdRtAliqUf != value)
                {
                    // Validation runs before the changing event and the assignment, so the old
                    // value is still stored while it runs.
                    ValidateProperty("IdRtAliqUf", value);
                    // The changing event fires before the field is written and the changed event
                    // after, so listeners see the old value and then the new one.
                    RaiseDataMemberChanging("IdRtAliqUf");
                    _IdRtAliqUf = value;
                    RaiseDataMemberChanged("IdRtAliqUf");
                }
            }
        }
        private int _IdRtAliqUf;

        /// <summary>
        /// The origin state id is read through the GEO_UNIDADE_FEDERACAO relation, and
        /// CreateMetaDataMaps writes it back as a foreign key. It is a non-nullable short; the
        /// searches store 0 when a row has no origin state.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "UF Origem", AutoGenerateField = true, Order = 2)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        public short IdUf
        {
            get { return _IdUf; }
            set
            {
                if (_IdUf != value)
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }
        private short _IdUf;

        /// <summary>
        /// SiglaUf comes from the origin state relation. It has no entry in CreateMetaDataMaps, so
        /// changing it is not written to LCF_RT_ALIQ_UF.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "UF Origem", AutoGenerateField = true, Order = 3)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
        private string _SiglaUf;

        /// <summary>
        /// DescUf, like SiglaUf, is display data from the origin state and has no entry in the
        /// metadata map.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Descrição UF Origem", AutoGenerateField = true, Order = 4)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO.DESC_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                {
                    ValidateProperty("DescUf", value);
                    RaiseDataMemberChanging("DescUf");
                    _DescUf = value;
                    RaiseDataMemberChanged("DescUf");
                }
            }
        }
        private string _DescUf;

        /// <summary>
        /// The destination state is read through the second relation, GEO_UNIDADE_FEDERACAO1.
        /// Unlike IdUf, it is nullable, and IsNull[true] allows it to be empty.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "UF Destino", AutoGenerateField = true, Order = 5)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO1.ID_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO1.ID_UF];IsMeasure[false]")]
        public short? IdUf1
        {
            get { return _IdUf1; }
            set
            {
                // The nullable comparison is lifted: null against null counts as equal and raises
                // no events, while null against 3 counts as a change.
                if (_IdUf1 != value)
                {
                    ValidateProperty("IdUf1", value);
                    RaiseDataMemberChanging("IdUf1");
                    _IdUf1 = value;
                    RaiseDataMemberChanged("IdUf1");
                }
            }
        }
        private short? _IdUf1;

        /// <summary>
        /// SiglaUf1 and DescUf1 mirror the origin fields for the destination state and are likewise
        /// left out of the metadata map.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "UF Destino", AutoGenerateField = true, Order = 6)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO1.SIGLA_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO1.SIGLA_UF];IsMeasure[false]")]
        public string SiglaUf1
        {
            get { return _SiglaUf1; }
            set
            {
                if (_SiglaUf1 != value)
                {
                    ValidateProperty("SiglaUf1", value);
                    RaiseDataMemberChanging("SiglaUf1");
                    _SiglaUf1 = value;
                    RaiseDataMemberChanged("SiglaUf1");
                }
            }
        }
        private string _SiglaUf1;

        [Editable(true), DataMember]
        [Display(Name = "Descrição UF Destino", AutoGenerateField = true, Order = 7)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO1.DESC_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO1.DESC_UF];IsMeasure[false]")]
        public string DescUf1
        {
            get { return _DescUf1; }
            set
            {
                if (_DescUf1 != value)
                {
                    ValidateProperty("DescUf1", value);
                    RaiseDataMemberChanging("DescUf1");
                    _DescUf1 = value;
                    RaiseDataMemberChanged("DescUf1");
                }
            }
        }
        private string _DescUf1;

        /// <summary>
        /// The IBS rate is a non-nullable decimal own column of LCF_RT_ALIQ_UF. This class sets no
        /// range on it.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Alíquota IBS", AutoGenerateField = true, Order = 8)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.ALIQUOTA_IBS", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_RT_ALIQ_UF.ALIQUOTA_IBS];IsMeasure[false]")]
        public decimal AliquotaIbs
        {
            get { return _AliquotaIbs; }
            set
            {
                // Decimal equality compares values, not scale, so replacing 1.0 with 1.00 counts
                // as no change and raises no events.
                if (_AliquotaIbs != value)
                {
                    ValidateProperty("AliquotaIbs", value);
                    RaiseDataMemberChanging("AliquotaIbs");
                    _AliquotaIbs = value;
                    RaiseDataMemberChanged("AliquotaIbs");
                }
            }
        }
        private decimal _AliquotaIbs;

        /// <summary>
        /// The CBS rate follows the same rules as AliquotaIbs: a non-nullable decimal own column
        /// with no range set here.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Alíquota CBS", AutoGenerateField = true, Order = 9)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.ALIQUOTA_CBS", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_RT_ALIQ_UF.ALIQUOTA_CBS];IsMeasure[false]")]
        public decimal AliquotaCbs
        {
            get { return _AliquotaCbs; }
            set
            {
                if (_AliquotaCbs != value)
                {
                    ValidateProperty("AliquotaCbs", value);
                    RaiseDataMemberChanging("AliquotaCbs");
                    _AliquotaCbs = value;
                    RaiseDataMemberChanged("AliquotaCbs");
                }
            }
        }
        private decimal _AliquotaCbs;

        /// <summary>
        /// VigenciaDe and VigenciaAte are both nullable, and this class does not check that the
        /// start date precedes the end date.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Vigência De", AutoGenerateField = true, Order = 10)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.VIGENCIA_DE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.VIGENCIA_DE];IsMeasure[false]")]
        public DateTime? VigenciaDe
        {
            get { return _VigenciaDe; }
            set
            {
                // Nullable DateTime comparison checks ticks only, so two values that differ just
                // in Kind count as equal here.
                if (_VigenciaDe != value)
                {
                    ValidateProperty("VigenciaDe", value);
                    RaiseDataMemberChanging("VigenciaDe");
                    _VigenciaDe = value;
                    RaiseDataMemberChanged("VigenciaDe");
                }
            }
        }
        private DateTime? _VigenciaDe;

        [Editable(true), DataMember]
        [Display(Name = "Vigência Até", AutoGenerateField = true, Order = 11)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.VIGENCIA_ATE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.VIGENCIA_ATE];IsMeasure[false]")]
        public DateTime? VigenciaAte
        {
            get { return _VigenciaAte; }
            set
            {
                if (_VigenciaAte != value)
                {
                    ValidateProperty("VigenciaAte", value);
                    RaiseDataMemberChanging("VigenciaAte");
                    _VigenciaAte = value;
                    RaiseDataMemberChanged("VigenciaAte");
                }
            }
        }
        private DateTime? _VigenciaAte;

        /// <summary>
        /// IdBeltaroLocal is a nullable own column mapped straight to ID_BELTARO_LOCAL.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Beltaro Local", AutoGenerateField = true, Order = 12)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.ID_BELTARO_LOCAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_RT_ALIQ_UF.ID_BELTARO_LOCAL];IsMeasure[false]")]
        public int? IdBeltaroLocal
        {
            get { return _IdBeltaroLocal; }
            set
            {
                if (_IdBeltaroLocal != value)
                {
                    ValidateProperty("IdBeltaroLocal", value);
                    RaiseDataMemberChanging("IdBeltaroLocal");
                    _IdBeltaroLocal = value;
                    RaiseDataMemberChanged("IdBeltaroLocal");
                }
            }
        }
        private int? _IdBeltaroLocal;

        /// <summary>
        /// Inativo is a non-nullable flag column; the searches return inactive rows as well unless
        /// the search filters on it.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Inativo", AutoGenerateField = true, Order = 13)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_RT_ALIQ_UF.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_RT_ALIQ_UF.INATIVO];IsMeasure[false]")]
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

        /// <summary>Ties the view's properties to the columns of LCF_RT_ALIQ_UF (keys, own columns and foreign keys).</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps come first; the element for this entity set is reused when one exists,
            // so the set does not get two entries.
            var metaDataMaps = base.CreateMetaDataMaps();
            var mapElement = metaDataMaps.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_RT_ALIQ_UF");
            if (mapElement == null)
            {
                // A missing element is created with CheckExistence false for LCF_RT_ALIQ_UF and
                // added to the list.
                mapElement = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_RT_ALIQ_UF), QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF" };
                metaDataMaps.Add(mapElement);
            }
            // Only the key is marked IsKey and NoUpdatable, so updates never change ID_RT_ALIQ_UF.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.ID_RT_ALIQ_UF", Source = "IdRtAliqUf", Target = "ID_RT_ALIQ_UF", NoUpdatable = true, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF", RelationPropertyName = "LCF_RT_ALIQ_UF" });
            // IdUf and IdUf1 both target ID_UF of GEO_UNIDADE_FEDERACAO as foreign keys.
            // RelationPropertyName alone tells them apart: GEO_UNIDADE_FEDERACAO for the origin
            // and GEO_UNIDADE_FEDERACAO1 for the destination.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUf", Target = "ID_UF", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.GEO_UNIDADE_FEDERACAO1.ID_UF", Source = "IdUf1", Target = "ID_UF", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO1" });
            // Own columns map one to one onto LCF_RT_ALIQ_UF with the same names in upper case.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.ALIQUOTA_IBS", Source = "AliquotaIbs", Target = "ALIQUOTA_IBS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF", RelationPropertyName = "LCF_RT_ALIQ_UF" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.ALIQUOTA_CBS", Source = "AliquotaCbs", Target = "ALIQUOTA_CBS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF", RelationPropertyName = "LCF_RT_ALIQ_UF" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.VIGENCIA_DE", Source = "VigenciaDe", Target = "VIGENCIA_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF", RelationPropertyName = "LCF_RT_ALIQ_UF" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.VIGENCIA_ATE", Source = "VigenciaAte", Target = "VIGENCIA_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF", RelationPropertyName = "LCF_RT_ALIQ_UF" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.ID_BELTARO_LOCAL", Source = "IdBeltaroLocal", Target = "ID_BELTARO_LOCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF", RelationPropertyName = "LCF_RT_ALIQ_UF" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_RT_ALIQ_UF.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_RT_ALIQ_UF", RelationPropertyName = "LCF_RT_ALIQ_UF" });
            // The sigla and description fields of both states appear nowhere in the list, so only
            // the mapped properties reach the table.
            return metaDataMaps;
        }

        /// <summary>On insert the row takes the next IdRtAliqUf (the highest stored one plus one, 1 on an empty table).</summary>
        public void OnSavingChanges(CadastroReferenciaCruzadaUFxIBSCBSDomainService context, ChangeOperation changeOperation)
        {
            // Only Insert assigns an id; Update and Delete leave it alone. The cast to int? lets
            // Max return null on an empty table, and null plus 1 stays null, so ?? gives 1. For
            // example, stored ids 1, 4 and 7 make the new id 8.
            if (changeOperation == ChangeOperation.Insert)
                IdRtAliqUf = context.GetLcfRtAliqUfByEntitySearchNoAssociations(string.Empty).Max(r => (int?)r.IdRtAliqUf) + 1 ?? 1;
        }
    }
}
