/*
 * Holds one row of LNF_INUTILIZACAO_NF as an updatable entity and tells the data layer how its
 * four properties map to columns. Every column property uses the same setter: it returns early on
 * an equal value, otherwise it validates, raises the changing notice, stores the value and raises
 * the changed notice. LoadParent reads the owning request through the domain service, filtered on
 * IdInutilizacao, and stores the result in LnfInutilizacao. IdInutilizacao must therefore be set
 * before LoadParent is called. CreateMetaDataMaps adds this view's column maps to the list built
 * by the base class.
 */
namespace Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>One voided number of an inutilização request (LNF_INUTILIZACAO_NF).</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_INUTILIZACAO_NF.ID_INUTILIZACAO_NF", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfInutilizacao/LnfInutilizacaoNf];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_INUTILIZACAO_NF];EntityRelations[LNF_INUTILIZACAO(LNF_INUTILIZACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfInutilizacaoNf")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf")]
    public class LnfInutilizacaoNf : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a new one-item list holding only this instance. Nothing in this class adds
        /// children to it.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Empty body, so calling it changes no state of this class.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for the parent request. It stays null until LoadParent or a caller assigns
        /// it.
        /// </summary>
        private LnfInutilizacao _LnfInutilizacao;

        /// <summary>The request this number belongs to, once LoadParent has read it.</summary>
        [DataMember(Name = "LnfInutilizacao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Association("FK_LnfInutilizacao_LnfInutilizacaoNf", "IdInutilizacao", "IdInutilizacao", IsForeignKey = true)]
        [XmlIgnore]
        public LnfInutilizacao LnfInutilizacao
        {
            get { return this._LnfInutilizacao; }
            // Unlike the column setters, this one neither compares nor validates. Every
            // assignment, including the same object or null, raises the property-changed notice.
            set { this._LnfInutilizacao = value; this.RaisePropertyChanged("LnfInutilizacao"); }
        }

        /// <summary>Loads the request this number belongs to (IdInutilizacao); null when there is none.</summary>
        public void LoadParent(InutilizaSequencialNFCeNFeDomainService context)
        {
            // Builds a one-condition search. Field, Operator and Value are added in that order so
            // they read as IdInutilizacao == value; for IdInutilizacao 42 the condition is
            // IdInutilizacao == 42.
            var search = new EntitySearch("LnfInutilizacao");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInutilizacao"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // When IdInutilizacao is still the int default 0, the search still runs, with 0 as the
            // value.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdInutilizacao));
            // The search list is serialized to a string, the form the service method takes it in.
            // FirstOrDefault keeps the first match or null, and the result always replaces any
            // parent assigned before.
            this.LnfInutilizacao = context.GetLnfInutilizacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { search }), "").FirstOrDefault();
        }

        /// <summary>
        /// Primary key column ID_INUTILIZACAO_NF. It carries [Key], and its FunctionalPoint says
        /// IsEditable[false].
        /// </summary>
        private int _IdInutilizacaoNf;

        [DataMember(Name = "IdInutilizacaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "IdInutilizacaoNf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO_NF.ID_INUTILIZACAO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO_NF.ID_INUTILIZACAO_NF")]
        public int IdInutilizacaoNf
        {
            get { return this._IdInutilizacaoNf; }
            set
            {
                // Static object.Equals boxes both ints and compares their values. Assigning the
                // current value therefore returns early, with no validation and no notices.
                if (!Equals(this._IdInutilizacaoNf, value))
                {
                    // Validation runs before anything else. If it throws, no changing notice is
                    // raised and the field keeps its old value.
                    this.ValidateProperty("IdInutilizacaoNf", value);
                    this.RaiseDataMemberChanging("IdInutilizacaoNf");
                    this._IdInutilizacaoNf = value;
                    this.RaiseDataMemberChanged("IdInutilizacaoNf");
                }
            }
        }

        /// <summary>
        /// Foreign key to LNF_INUTILIZACAO. The association on LnfInutilizacao joins on this
        /// property, and LoadParent filters on it.
        /// </summary>
        private int _IdInutilizacao;

        [DataMember(Name = "IdInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdInutilizacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO_NF.LNF_INUTILIZACAO.ID_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO_NF.LNF_INUTILIZACAO.ID_INUTILIZACAO")]
        public int IdInutilizacao
        {
            get { return this._IdInutilizacao; }
            set
            {
                if (!Equals(this._IdInutilizacao, value))
                {
                    this.ValidateProperty("IdInutilizacao", value);
                    this.RaiseDataMemberChanging("IdInutilizacao");
                    this._IdInutilizacao = value;
                    this.RaiseDataMemberChanged("IdInutilizacao");
                }
            }
        }

        /// <summary>
        /// Stored as long, wider than the int ids of this class.
        /// </summary>
        private long _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfNumero", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO_NF.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO_NF.NF_NUMERO")]
        public long NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (!Equals(this._NfNumero, value))
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Holds the LX_STATUS_INTEGRACAO_FISCAL column as a short; this class gives its values no
        /// meaning.
        /// </summary>
        private short _LxStatusIntegracaoFiscal;

        [DataMember(Name = "LxStatusIntegracaoFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxStatusIntegracaoFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO_NF.LX_STATUS_INTEGRACAO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO_NF.LX_STATUS_INTEGRACAO_FISCAL")]
        public short LxStatusIntegracaoFiscal
        {
            get { return this._LxStatusIntegracaoFiscal; }
            set
            {
                if (!Equals(this._LxStatusIntegracaoFiscal, value))
                {
                    this.ValidateProperty("LxStatusIntegracaoFiscal", value);
                    this.RaiseDataMemberChanging("LxStatusIntegracaoFiscal");
                    this._LxStatusIntegracaoFiscal = value;
                    this.RaiseDataMemberChanged("LxStatusIntegracaoFiscal");
                }
            }
        }


        /// <summary>The view writes its own columns and the request it belongs to.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps so its entries are kept; this view only adds to
            // them.
            var edmEntityMapList = base.CreateMetaDataMaps();
            // Finds the entry by its qualified set name. FirstOrDefault yields null when the base
            // list has none.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_INUTILIZACAO_NF").FirstOrDefault();
            if (edmEntityMap == null)
            {
                // A newly created entry gets CheckExistence false and the model type
                // LNF_INUTILIZACAO_NF, and it is added to the list before the property maps are
                // attached.
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_INUTILIZACAO_NF), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO_NF" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Each map links a property (Source) to a column (Target). Of the four, only
            // ID_INUTILIZACAO_NF has IsKey true.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO_NF.ID_INUTILIZACAO_NF", Source = "IdInutilizacaoNf", Target = "ID_INUTILIZACAO_NF", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO_NF", RelationPropertyName = "LNF_INUTILIZACAO_NF" });
            // The foreign key map names the LNF_INUTILIZACAO set and has IsFK true, yet it is
            // added to the LNF_INUTILIZACAO_NF entry alongside the other three.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO_NF.LNF_INUTILIZACAO.ID_INUTILIZACAO", Source = "IdInutilizacao", Target = "ID_INUTILIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO_NF.NF_NUMERO", Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO_NF", RelationPropertyName = "LNF_INUTILIZACAO_NF" });
            // NoUpdatable is false on all four maps. They are appended to the entry found or
            // created above, not merged with maps already in it.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO_NF.LX_STATUS_INTEGRACAO_FISCAL", Source = "LxStatusIntegracaoFiscal", Target = "LX_STATUS_INTEGRACAO_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO_NF", RelationPropertyName = "LNF_INUTILIZACAO_NF" });
            return edmEntityMapList;
        }
    }
}
