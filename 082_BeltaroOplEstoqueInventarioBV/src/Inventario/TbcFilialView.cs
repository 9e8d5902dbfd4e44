/*
 * Holds one integer key, IdFilialPfj, mapped to TBC_FILIAL.ID_FILIAL_PFJ, and marked read-only in
 * its publication metadata. Its attributes govern data contract and XML serialization, composition
 * export and display. The setter wraps each real change in changing and changed notifications from
 * Entity.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Inventario
{
    // Read-only view of the branches (TBC_FILIAL) served by InventarioDomainService; the
    // BeltaroOplEstoqueInventarioInventario controllers list, search and export it by IdFilialPfj.
    [DataContract(IsReference = false, Name = "TbcFilial")]
    [Serializable()]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial")]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "TBC_FILIAL.ID_FILIAL_PFJ", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Filial];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[TBC_FILIAL:IdFilialPfj];SubQueryInfo[];EdmEntityName[TBC_FILIAL];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class TbcFilial : Entity
    {
        /// <summary>
        /// Backing field for the key; it stays 0 until the setter assigns a value.
        /// </summary>
        private int _IdFilialPfj;
        /// <summary>
        /// The key is required, and EmitDefaultValue keeps it in serialized output even when it is
        /// 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];IsNull[false];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        [Display(Name = "Id Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                // Assigning the current value raises no notifications; setting 5 when the field
                // already holds 5 does nothing.
                if (_IdFilialPfj != value)
                {
                    // Raised before the store, so listeners still read the old value; the changed
                    // event follows it and sees the new one.
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
    }
}
