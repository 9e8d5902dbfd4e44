/*
 * Holds the two adjustment totals, entries and exits, as a serializable, read-only entity for the
 * grid, shown with two decimals. Each total raises the Entity base class's changing and changed
 * notifications around the store, and only when the value really differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    // Totals of the adjustment screen (entries and exits). It maps to no table: InventarioAjusteItensDomainService
    // returns it in memory (Clear/Get...TotaisAjuste) and the feed keys it by its temporary Guid.
    [DataContract(IsReference = false, Name = "TotaisAjuste")]
    [Serializable()]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Totais do Ajuste];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TotaisAjuste];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[TemporaryIdTotaisAjuste];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[];EntityRelations[];EdmParentEntityName[];IsIQueryable[false]")]
    public class TotaisAjuste : Entity
    {
        /// <summary>
        /// Initialized at construction, so each new instance has a distinct key without the caller
        /// setting one. Unlike the totals, its setter raises no change notifications.
        /// </summary>
        private Guid _TemporaryIdTotaisAjuste = Guid.NewGuid();
        [DataMember(Name = "TemporaryIdTotaisAjuste", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [Display(Name = "Id Totais Ajuste (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "")]
        public Guid TemporaryIdTotaisAjuste
        {
            get { return _TemporaryIdTotaisAjuste; }
            set { _TemporaryIdTotaisAjuste = value; }
        }

        private decimal _TotalAjusteEntrada;
        [DataMember(Name = "TotalAjusteEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[18:2];IsEditable[false];DataFormatString[N2]")]
        [Display(Name = "Total Ajuste Entrada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public decimal TotalAjusteEntrada
        {
            get { return _TotalAjusteEntrada; }
            set
            {
                // Assigning the value already held is a no-op: setting 10.00 when it holds 10.00
                // raises nothing.
                if (_TotalAjusteEntrada != value)
                {
                    // Changing is raised before the store and Changed after it, so a listener
                    // reading the property sees the old value first and then the new one.
                    RaiseDataMemberChanging("TotalAjusteEntrada");
                    _TotalAjusteEntrada = value;
                    RaiseDataMemberChanged("TotalAjusteEntrada");
                }
            }
        }

        private decimal _TotalAjusteSaida;
        [DataMember(Name = "TotalAjusteSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[18:2];IsEditable[false];DataFormatString[N2]")]
        [Display(Name = "Total Ajuste Saída", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public decimal TotalAjusteSaida
        {
            get { return _TotalAjusteSaida; }
            set
            {
                // Same guard and order as TotalAjusteEntrada: notifications only on a real change,
                // with Changing before the store and Changed after it.
                if (_TotalAjusteSaida != value)
                {
                    RaiseDataMemberChanging("TotalAjusteSaida");
                    _TotalAjusteSaida = value;
                    RaiseDataMemberChanged("TotalAjusteSaida");
                }
            }
        }
    }
}
