/*
 * Holds one NF-e cancellation deadline as the screen and the query service exchange it: the key,
 * the country and optional state with their codes and descriptions, and the hours. Every setter
 * skips equal values using object.Equals; otherwise it validates, raises the changing event,
 * writes and raises the changed event. CreateMetaDataMaps tells the write path which property
 * reaches which column. The code and description properties are left out of that map, so only the
 * query's projection fills them and they are never written back.
 */
namespace Beltaro.Adm.NF.BV.ControlePrazoNFe
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The NF-e cancellation deadline per country and state (LNF_CONTROLE_PRAZO_NFE): the hours, and the country and state
    /// that the screen's lookups (LookUpGeoPais, LookUpGeoUnidadeFederacao) fill.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_CONTROLE_PRAZO_NFE.ID_CONTROLE_PRAZO_NFE", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfControlePrazoNfe];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_CONTROLE_PRAZO_NFE];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfControlePrazoNfe")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe")]
    public class LnfControlePrazoNfe : Beltaro.Data.Entity
    {
        /// <summary>
        /// Key of the deadline row, mapped with IsKey in CreateMetaDataMaps.
        /// </summary>
        private int _IdControlePrazoNfe;
        /// <summary>
        /// A plain short, so a country is always present (IsNull[false]). By contrast, _IdUf is
        /// short? and may be null.
        /// </summary>
        private short _IdPais;
        /// <summary>
        /// This and the next four fields are display copies of the country's and state's code and
        /// description, filled from the joined rows.
        /// </summary>
        private string _SiglaPais;
        private string _DescPais;
        private short? _IdUf;
        private string _SiglaUf;
        private string _DescUf;
        /// <summary>
        /// Whole hours, not nullable, so a new instance starts at 0.
        /// </summary>
        private int _CancelamentoHoras;

        /// <summary>
        /// A single-element list holding only this instance.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Left empty because the view has no detail collections to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// [Key] and the view's PrimaryKeys both point at ID_CONTROLE_PRAZO_NFE, which is also what
        /// the paged query orders by.
        /// </summary>
        [DataMember(Name = "IdControlePrazoNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.ID_CONTROLE_PRAZO_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.ID_CONTROLE_PRAZO_NFE")]
        public int IdControlePrazoNfe
        {
            get { return this._IdControlePrazoNfe; }
            set
            {
                // The static Equals boxes both ints and compares their values, so an unchanged key
                // raises nothing.
                if (!Equals(this._IdControlePrazoNfe, value))
                {
                    // The field is written only after validation and the changing event, so a
                    // handler of that event still reads the old value.
                    this.ValidateProperty("IdControlePrazoNfe", value);
                    this.RaiseDataMemberChanging("IdControlePrazoNfe");
                    this._IdControlePrazoNfe = value;
                    this.RaiseDataMemberChanged("IdControlePrazoNfe");
                }
            }
        }

        /// <summary>
        /// The filter key runs through the GEO_PAIS navigation. The query, however, reads the row's
        /// own ID_PAIS column, and CreateMetaDataMaps writes ID_PAIS as a foreign key to GEO_PAIS.
        /// </summary>
        [DataMember(Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id País", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpGeoPais];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_PAIS.ID_PAIS")]
        public short IdPais
        {
            get { return this._IdPais; }
            set
            {
                if (!Equals(this._IdPais, value))
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }

        /// <summary>
        /// Marked not editable in FunctionalPoint. It shows the chosen country's code, and filters
        /// on it go through GEO_PAIS.SIGLA_PAIS.
        /// </summary>
        [DataMember(Name = "SiglaPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            get { return this._SiglaPais; }
            set
            {
                if (!Equals(this._SiglaPais, value))
                {
                    this.ValidateProperty("SiglaPais", value);
                    this.RaiseDataMemberChanging("SiglaPais");
                    this._SiglaPais = value;
                    this.RaiseDataMemberChanged("SiglaPais");
                }
            }
        }

        /// <summary>
        /// Display-only description of the country, filtered through GEO_PAIS.DESC_PAIS.
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do País", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return this._DescPais; }
            set
            {
                if (!Equals(this._DescPais, value))
                {
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }

        /// <summary>
        /// Nullable, so a deadline may be stored with no state. Like IdPais, it is filled by a
        /// lookup and written as a foreign key, here to GEO_UNIDADE_FEDERACAO.
        /// </summary>
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id UF", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpGeoUnidadeFederacao];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUf
        {
            get { return this._IdUf; }
            set
            {
                // Equals on two nulls is true, so clearing an already empty IdUf raises nothing.
                // Null against a number is false, so setting or clearing a state does raise the
                // events.
                if (!Equals(this._IdUf, value))
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }

        /// <summary>
        /// Display-only state code, filtered through GEO_UNIDADE_FEDERACAO.SIGLA_UF and never
        /// written back.
        /// </summary>
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUf
        {
            get { return this._SiglaUf; }
            set
            {
                if (!Equals(this._SiglaUf, value))
                {
                    this.ValidateProperty("SiglaUf", value);
                    this.RaiseDataMemberChanging("SiglaUf");
                    this._SiglaUf = value;
                    this.RaiseDataMemberChanged("SiglaUf");
                }
            }
        }

        /// <summary>
        /// Display-only state description, filtered through GEO_UNIDADE_FEDERACAO.DESC_UF.
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição da UF", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string DescUf
        {
            get { return this._DescUf; }
            set
            {
                if (!Equals(this._DescUf, value))
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }

        /// <summary>
        /// Edited in a NumericTextBox and not nullable. Apart from the key, it is the only plain
        /// column that CreateMetaDataMaps writes.
        /// </summary>
        [DataMember(Name = "CancelamentoHoras", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Prazo de Cancelamento (horas)", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[NumericTextBox];FilterDataKey[LNF_CONTROLE_PRAZO_NFE.CANCELAMENTO_HORAS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONTROLE_PRAZO_NFE.CANCELAMENTO_HORAS")]
        public int CancelamentoHoras
        {
            get { return this._CancelamentoHoras; }
            set
            {
                if (!Equals(this._CancelamentoHoras, value))
                {
                    this.ValidateProperty("CancelamentoHoras", value);
                    this.RaiseDataMemberChanging("CancelamentoHoras");
                    this._CancelamentoHoras = value;
                    this.RaiseDataMemberChanged("CancelamentoHoras");
                }
            }
        }

        /// <summary>The view writes its own columns: the key, the hours and the two foreign keys.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps, then finds this view's own table entry by its qualified
            // entity set name. If the base supplied none, FirstOrDefault yields null, and a new
            // entry for the LNF_CONTROLE_PRAZO_NFE type with CheckExistence = false is added to
            // the list.
            var edmEntityMapList = base.CreateMetaDataMaps();
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_CONTROLE_PRAZO_NFE").FirstOrDefault();
            if (edmEntityMap == null)
            {
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_CONTROLE_PRAZO_NFE), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONTROLE_PRAZO_NFE" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Each entry maps Source, the view property, to Target, the column. The key carries
            // IsKey true, and the hours go in as a plain column on the same entity set.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONTROLE_PRAZO_NFE.ID_CONTROLE_PRAZO_NFE", Source = "IdControlePrazoNfe", Target = "ID_CONTROLE_PRAZO_NFE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONTROLE_PRAZO_NFE", RelationPropertyName = "LNF_CONTROLE_PRAZO_NFE" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONTROLE_PRAZO_NFE.CANCELAMENTO_HORAS", Source = "CancelamentoHoras", Target = "CANCELAMENTO_HORAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONTROLE_PRAZO_NFE", RelationPropertyName = "LNF_CONTROLE_PRAZO_NFE" });
            // The two foreign keys carry IsFK true and name the related entity set and navigation
            // property, GEO_PAIS and GEO_UNIDADE_FEDERACAO. SiglaPais, DescPais, SiglaUf and
            // DescUf get no entry, so they are not written.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_PAIS.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.GEO_PAIS", RelationPropertyName = "GEO_PAIS" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONTROLE_PRAZO_NFE.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUf", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            // The entries are added to the found map rather than replacing it, so anything the
            // base already listed there remains.
            return edmEntityMapList;
        }
    }
}
