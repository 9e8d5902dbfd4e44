/*
 * Describes one return invoice row of the symbolic-return screen as a non-updatable published
 * view. Its properties report changes through SetMember or RaisePropertyChanged, and each row
 * points back to the FiltroNotaSimbolica it belongs to. The row is keyed by EntityUniqueKey, and
 * the association ties its EntityParentUniqueKey to the filter's EntityUniqueKey, which is how
 * these rows nest under a filter.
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
    /// The return (inbound) invoice chosen on the symbolic-return screen, as the inbound-invoice use case reads it (RetornaNotasDevolucao): no table, keyed by its own unique key and tied to the filtered invoice's key.
    /// </summary>
    [DataContract(IsReference = false, Name = "NotaFiscalDevolucaoPedido")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "NotaFiscalDevolucaoPedido.EntityUniqueKey", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public class NotaFiscalDevolucaoPedido : NotaSimbolicaNotaRow
    {
        /// <summary>
        /// Id of the inbound invoice this row stands for. Its published metadata marks it not
        /// editable and excluded as a filter, like the other fields here.
        /// </summary>
        private long _IdNotaEntrada;
        [DataMember(Name = "IdNotaEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Entrada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public long IdNotaEntrada { get { return _IdNotaEntrada; } set { SetMember(ref _IdNotaEntrada, value, "IdNotaEntrada"); } }

        /// <summary>
        /// Recipient code and name, placed at display orders 9 and 10 of the row's generated
        /// fields.
        /// </summary>
        private string _CodigoDestinatario;
        [DataMember(Name = "CodigoDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Destinatário", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodigoDestinatario { get { return _CodigoDestinatario; } set { SetMember(ref _CodigoDestinatario, value, "CodigoDestinatario"); } }

        private string _Destinatario;
        [DataMember(Name = "Destinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Destinatário", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Destinatario { get { return _Destinatario; } set { SetMember(ref _Destinatario, value, "Destinatario"); } }

        /// <summary>
        /// Held as a string, so the view does not itself map it to the short values of
        /// Enums.EnumStatusGeracaoNotaSimbolica.
        /// </summary>
        private string _StatusGeracaoSimbolica;
        [DataMember(Name = "StatusGeracaoSimbolica", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Geração Simbólica", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string StatusGeracaoSimbolica { get { return _StatusGeracaoSimbolica; } set { SetMember(ref _StatusGeracaoSimbolica, value, "StatusGeracaoSimbolica"); } }

        /// <summary>
        /// Backing field of the parent link. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// serialization, while DataMember and Include keep it in the data contract and the
        /// service's results.
        /// </summary>
        private FiltroNotaSimbolica _FiltroNotaSimbolica;

        /// <summary>The filtered invoice of this row, set by its hierarchy when saving.</summary>
        [Association("FK_FiltroNotaSimbolica_NotaFiscalDevolucaoPedido", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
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
                // Comparing by reference skips the change notice when the same filter object is
                // assigned again. A different object with equal values still counts as a change.
                if (!object.ReferenceEquals(this._FiltroNotaSimbolica, value))
                {
                    // The field is set before the notice is raised, so a handler that reads the
                    // property sees the new filter.
                    this._FiltroNotaSimbolica = value;
                    this.RaisePropertyChanged("FiltroNotaSimbolica");
                }
            }
        }
    }
}
