/*
 * Holds one import row, two integer IDs keyed on ID_BeltaroFrom, that can point back to a parent
 * Regra_LISTA. The parent is set in one of two ways: Regra_LISTA.AdjustHierarchyForSaving attaches
 * it while a change set is prepared, or LoadParent fetches it on demand through the domain
 * service. GetFlatEntities and ResetDetails are the leaf ends of the parent's recursive methods,
 * so they return only this entity and do nothing.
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
    /// One import mapping from ID_BeltaroFrom to ID_BeltaroTo, held as a child of a Regra_LISTA.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosImport")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "DadosImport.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	
	[Serializable]
    public class DadosImport  {
    
        #region Supporting Fields
        #region Supporting Fields
        private Int32 _ID_BeltaroFrom; 
        private Int32 _ID_BeltaroTo; 
        /// <summary>
        /// Parent reference. It stays null until LoadParent or the parent's
        /// AdjustHierarchyForSaving sets it, and the parent treats null here as the sign of a
        /// detail that is not yet attached.
        /// </summary>
        private Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA _Regra_LISTA; 
        #endregion
        #endregion
    
        #region Public methods
        
        /// <summary>
        /// Sends an empty serialized EntitySearch list and an empty jEntitySearch, so no field of
        /// this entity narrows the query. The result is the first row the service returns, or null
        /// when it returns none.
        /// </summary>
        public void LoadParent(RegraImpostoLocalImportacaoDomainService context)
        {
            var entitySearchList = new List<EntitySearch>();
            var objectSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            this.Regra_LISTA = context.GetRegra_LISTAByEntitySearchNoAssociations(objectSerializedEntitySearch, "" /*jEntitySearch*/).Select(r => r).FirstOrDefault();
        }

        public virtual List<object> GetFlatEntities()
        {
            // Only this entity is returned, never the Regra_LISTA it references, so flattening a
            // parent does not loop back up to it.
            List<object> entities = new List<object> { this };
            return entities;
        }
    
        /// <summary>
        /// Left empty because this entity has no child collection; the parent calls it on each
        /// child before dropping its list.
        /// </summary>
        public virtual void ResetDetails()
        {
    
        }
        #endregion
    
        #region Custom Methods
        #endregion

        #region Entity Properties
		
		#region ID_BeltaroFrom
        /// <summary>
        /// [Key] identifies the entity by ID_BeltaroFrom alone, so ID_BeltaroTo takes no part in
        /// its identity.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]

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

		#region ID_BeltaroTo
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [DataMember(Name = "ID_BeltaroTo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Int32 ID_BeltaroTo
        {
            get
            {
                return this._ID_BeltaroTo;
            }
            set
            {
                this._ID_BeltaroTo = value;
            }
        }
		#endregion

		#region Regra_LISTA
        /// <summary>
        /// Sent through the data contract but left out of XML and SOAP output by XmlIgnore and
        /// SoapIgnore; [Include] lets the associated parent travel with the entity.
        /// </summary>
        [XmlAttribute]
		[XmlIgnore]
        [Include]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]

        [DataMember(Name = "Regra_LISTA", EmitDefaultValue = true)]
        public Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA Regra_LISTA
        {
            get
            {
                return this._Regra_LISTA;
            }
            set
            {
                // Assigning the same reference is skipped; any other value, including null,
                // replaces the parent.
                if (!object.ReferenceEquals(this._Regra_LISTA, value))
                {
                    this._Regra_LISTA = value;
                }
            }
        }
        #endregion
        #endregion
    }
}
