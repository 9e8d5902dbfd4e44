/*
 * Describes one outbound invoice row of the symbolic-return screen. The row is declared not
 * updatable, and its only addition to the shared NotaSimbolicaNotaRow members is the NF-e status.
 * It is linked to its parent FiltroNotaSimbolica through an association that pairs this row's
 * EntityParentUniqueKey with the parent's EntityUniqueKey. The parent reference travels in the
 * data contract but is skipped by XML and SOAP serialization. It is hidden from generated grid
 * columns.
 */
namespace Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao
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
    /// An outbound invoice linked to the chosen return invoice on the symbolic-return screen, as the inbound-invoice use case reads it (RetornaNotasDevolucaoNfSaida): no table, keyed by its own unique key and tied to the filtered invoice's key.
    /// </summary>
    [DataContract(IsReference = false, Name = "NotasFiscais")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "NotasFiscais.EntityUniqueKey", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public class NotasFiscais : NotaSimbolicaNotaRow
    {
        /// <summary>
        /// Display order 9 places the NF-e status right after the eight shared members, which use
        /// orders 1 to 8.
        /// </summary>
        private string _SituacaoNFe;
        [DataMember(Name = "SituacaoNFe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação NF-e", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string SituacaoNFe { get { return _SituacaoNFe; } set { SetMember(ref _SituacaoNFe, value, "SituacaoNFe"); } }

        /// <summary>
        /// Backing field for the parent link. It is set through the property below, not through
        /// SetMember.
        /// </summary>
        private FiltroNotaSimbolica _FiltroNotaSimbolica;

        /// <summary>The filtered invoice of this row, set by its hierarchy when saving.</summary>
        [Association("FK_FiltroNotaSimbolica_NotasFiscais", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        [DataMember(EmitDefaultValue = true, Name = "FiltroNotaSimbolica")]
        [Display(AutoGenerateField = false)]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        public FiltroNotaSimbolica FiltroNotaSimbolica
        {
            get { return this._FiltroNotaSimbolica; }
            set
            {
                // The comparison is by reference. Assigning the same instance again raises
                // nothing, while a different instance with equal contents still counts as a
                // change.
                if (!object.ReferenceEquals(this._FiltroNotaSimbolica, value))
                {
                    this._FiltroNotaSimbolica = value;
                    // The notification is raised only after the field holds the new parent, so
                    // listeners reading the property see the new value.
                    this.RaisePropertyChanged("FiltroNotaSimbolica");
                }
            }
        }
    }
}
