/*
 * Models a list entity keyed on ID_ImpostoRegra that owns a composed collection of DadosImport
 * children. FillDetails loads that collection through RegraImpostoLocalImportacaoDomainService,
 * GetFlatEntities walks the parent and its children into one flat list, and ResetDetails clears
 * the children again. Before a save, AdjustHierarchyForSaving finds DadosImport entries in the
 * change set that have no parent and no associations and adopts them as its children. It then
 * writes index-based associations in both directions so the change set links master and details.
 * The collection getter creates an empty list on demand, so reading it never yields null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao {
    /// <summary>
    /// Exported through MEF as a plain Object, with ImplementationName metadata set to the full
    /// type name.
    /// </summary>
    [DataContract(IsReference = false, Name = "Regra_LISTA")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "Regra_LISTA.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA")]
	[Serializable]
    public class Regra_LISTA  {
    
        #region Supporting Fields
        #region Supporting Fields
        private Int32 _ID_ImpostoRegra; 
        private Int32 _ID_BeltaroFrom; 
        /// <summary>
        /// Null until the first read or after ResetDetails. The getter replaces null with an empty
        /// List, while FillDetails stores arrays here.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport> _DadosImportList; 
        #endregion
        #endregion
    
        #region Public methods
        
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object> { this };
            // Example: with two children the result is [this, child1, child2], the parent first
            // and then each child's own flat list in enumeration order.
            if (this.DadosImportList != null && this.DadosImportList.Count() > 0)
            {
                foreach (var entity in this.DadosImportList)
                    entities.AddRange(entity.GetFlatEntities());
            }
            return entities;
        }
    
        public virtual void ResetDetails()
        {
            // Children are reset first and the field is then set to null, so the next read of
            // DadosImportList yields a new empty list instead of the old items.
            if (this.DadosImportList != null)
            {
                foreach (var entity in this.DadosImportList)
                    entity.ResetDetails();
                this.DadosImportList = null;
            }
    
        }
        #endregion
    
        #region Custom Methods
        public virtual void FillDetails(RegraImpostoLocalImportacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every detail view; otherwise the children load only when
            // "DadosImport" is listed.
            if(viewNames == null || viewNames.Contains("DadosImport"))
            {
                // A null or empty serializedEntitySearch becomes an empty search list, which is
                // serialized again, so the service always receives a serialized list and never
                // null.
                var entitySearchListDadosImportList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var objectSerializedEntitySearchDadosImportList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchListDadosImportList);
                // The else below belongs to the inner if, so neither query runs unless the
                // collection is empty, and an already filled collection is kept. With take > 0 the
                // paged query is called with 0 and take; with take 0 or below the full search
                // runs. ToArray runs the query once and stores the results.
                if (this.DadosImportList == null || this.DadosImportList.Count() == 0)
            		if(take > 0) this.DadosImportList = context.GetPagedDadosImport(objectSerializedEntitySearchDadosImportList, 0, take, jEntitySearch).ToArray();
            		else this.DadosImportList = (from r in context.GetDadosImportByEntitySearchNoAssociations(objectSerializedEntitySearchDadosImportList, jEntitySearch) select r).ToArray();
            }
        }
        
        /// <summary>
        /// Returns true only when it attaches children. The candidates are all DadosImport entries
        /// with no parent and with null Associations and OriginalAssociations, and they are adopted
        /// only if this entity has no children yet. Example: entries [this at 0, d1 at 1, d2 at 2]
        /// give d1 and d2 Associations {Regra_LISTA: [0]} and give this entity DadosImportList: [1,
        /// 2].
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            var changeDone = false;
            var detailsAndGrandChildren = changeSet.ChangeSetEntries.Where(e => e.Entity is DadosImport && (e.Entity as DadosImport).Regra_LISTA == null && e.Associations == null && e.OriginalAssociations == null).ToList();
            if (detailsAndGrandChildren.Count > 0 && this.DadosImportList.Count() == 0)
            {
                this.DadosImportList = detailsAndGrandChildren.Select(e => e.Entity as DadosImport).ToList();
                var changeSetEntryIndexListDetailsAndGrandChildren = new List<int>();
                var changeSetEntryIndexMaster = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in detailsAndGrandChildren)
                {
                    // Once a detail has a parent and Associations it no longer matches the filter
                    // above, so a second call finds nothing to adopt.
                    changeSetEntryIndexListDetailsAndGrandChildren.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    (e.Entity as DadosImport).Regra_LISTA = this;
                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Regra_LISTA", new int[] { changeSetEntryIndexMaster });
                }
                changeDone = true;
                // Dictionary.Add throws if a DadosImportList key is already present, so the master
                // must not yet hold that association.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("DadosImportList", changeSetEntryIndexListDetailsAndGrandChildren.ToArray());
            }
            return changeDone;
        }
        #endregion

        #region Entity Properties
		
		#region ID_ImpostoRegra
        /// <summary>
        /// [Key] identifies the entity by ID_ImpostoRegra alone; ID_BeltaroFrom below is a plain
        /// field.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]

        [DataMember(Name = "ID_ImpostoRegra", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Int32 ID_ImpostoRegra
        {
            get
            {
                return this._ID_ImpostoRegra;
            }
            set
            {
                this._ID_ImpostoRegra = value;
            }
        }
		#endregion

		#region ID_BeltaroFrom
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [DataMember(Name = "ID_BeltaroFrom", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Int32 ID_BeltaroFrom
        {
            get
            {
                return this._ID_BeltaroFrom;
            }
            set
            {
                this._ID_BeltaroFrom = value;
            }
        }
		#endregion

		#region DadosImportList
        /// <summary>
        /// [Composition] makes the DadosImport children part of this entity in RIA Services, so
        /// they are changed and saved together with it. XmlIgnore and SoapIgnore keep the
        /// collection out of XML and SOAP output.
        /// </summary>
        [XmlIgnore]
		[XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]

        [DataMember(Name = "DadosImportList", EmitDefaultValue = true)]
        public System.Collections.Generic.IEnumerable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport> DadosImportList
        {
            get
            {
                if (this._DadosImportList == null)
                    this._DadosImportList = new List<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.DadosImport>();
                return this._DadosImportList;
            }
            set
            {
                // Assigning the same reference is skipped; a null value is stored and replaced by
                // an empty list on the next read.
                if (!object.ReferenceEquals(this._DadosImportList, value))
                {
                    this._DadosImportList = value;
                }
            }
        }
        #endregion
        #endregion
    }
}
