namespace Beltaro.Adm.NF.BV.NotaFiscalXml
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
    /// A tax of an invoice XML's item, as the XML screen lists it under the item (no table: like the item's SKUs, it is
    /// keyed by its own unique key and tied to its item's key). The screen's service reads none from the model (its
    /// queries answer empty lists), so it holds only the keys and the item the screen's hierarchy sets.
    /// </summary>
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemImposto")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LnfNotaFiscalItemImposto.EntityUniqueKey", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public partial class LnfNotaFiscalItemImposto : NotaFiscalDetalheRow
    {
        private LnfNotaFiscalItem _LnfNotaFiscalItem;

        /// <summary>The item of this tax, set by the item's hierarchy when saving.</summary>
        [Association("FK_LnfNotaFiscalItem_LnfNotaFiscalItemImposto", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        [DataMember(EmitDefaultValue = true, Name = "LnfNotaFiscalItem")]
        [Display(AutoGenerateField = false)]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        public LnfNotaFiscalItem LnfNotaFiscalItem
        {
            get { return this._LnfNotaFiscalItem; }
            set
            {
                if (!object.ReferenceEquals(this._LnfNotaFiscalItem, value))
                {
                    this._LnfNotaFiscalItem = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItem");
                }
            }
        }
    }
}
