/*
 * Adds four child collections to the StkRomaneio entity: items, item criticisms, related notes and
 * return/devolution notes. Each is exposed over a domain service as a parent-to-child composition
 * keyed on IdStkRomaneio, and each follows the same pattern. The getter lazily creates an empty
 * list so readers never see null, and the setter raises a change notification only when a
 * different instance is assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {
    public partial class StkRomaneio {

        #region Propriedades

        /// <summary>
        /// Include makes the domain service send these child items along with the romaneio.
        /// Composition ties their changes to the parent. The Association pairs IdStkRomaneio on
        /// both sides, and IsForeignKey = false marks this entity as the parent side.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
        [DataMember(Name = "StkRomaneioItemList", EmitDefaultValue = true)]
        public IEnumerable<StkRomaneioItem> StkRomaneioItemList {
            get {
                // Creates the list once and stores it, so repeated reads share one instance and
                // items added to it stay with this entity.
                if (_StkRomaneioItemList == null) {
                    _StkRomaneioItemList = new List<StkRomaneioItem>();
                }
                return _StkRomaneioItemList;
            }
            set {
                // Skips the notification when the same instance is reassigned. A null assignment
                // is still stored; the next get replaces it with a new empty list without raising
                // a notification.
                if (ReferenceEquals(_StkRomaneioItemList, value)) {
                    return;
                }
                _StkRomaneioItemList = value;
                RaisePropertyChanged("StkRomaneioItemList");
            }
        }

        /// <summary>
        /// Same parent-to-child composition as the item list, keyed on IdStkRomaneio, for the item
        /// criticism records.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_StkRomaneio_StkRomaneioItemCriticas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
        [DataMember(Name = "StkRomaneioItemCriticasList", EmitDefaultValue = true)]
        public IEnumerable<StkRomaneioItemCriticas> StkRomaneioItemCriticasList {
            get {
                if (_StkRomaneioItemCriticasList == null) {
                    _StkRomaneioItemCriticasList = new List<StkRomaneioItemCriticas>();
                }
                return _StkRomaneioItemCriticasList;
            }
            set {
                if (ReferenceEquals(_StkRomaneioItemCriticasList, value)) {
                    return;
                }
                _StkRomaneioItemCriticasList = value;
                RaisePropertyChanged("StkRomaneioItemCriticasList");
            }
        }

        /// <summary>
        /// Same composition pattern for related notes; a fresh entity reads back an empty list with
        /// a count of zero.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_StkRomaneio_StkRomaneioNotasRelacionadas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
        [DataMember(Name = "StkRomaneioNotasRelacionadasList", EmitDefaultValue = true)]
        public IEnumerable<StkRomaneioNotasRelacionadas> StkRomaneioNotasRelacionadasList {
            get {
                if (_StkRomaneioNotasRelacionadasList == null) {
                    _StkRomaneioNotasRelacionadasList = new List<StkRomaneioNotasRelacionadas>();
                }
                return _StkRomaneioNotasRelacionadasList;
            }
            set {
                if (ReferenceEquals(_StkRomaneioNotasRelacionadasList, value)) {
                    return;
                }
                _StkRomaneioNotasRelacionadasList = value;
                RaisePropertyChanged("StkRomaneioNotasRelacionadasList");
            }
        }

        /// <summary>
        /// Same composition pattern for return/devolution notes, serialized under the data member
        /// name StkRomaneioNotasRetornoDevolucaoList.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_StkRomaneio_StkRomaneioNotasRetornoDevolucao", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
        [DataMember(Name = "StkRomaneioNotasRetornoDevolucaoList", EmitDefaultValue = true)]
        public IEnumerable<StkRomaneioNotasRetornoDevolucao> StkRomaneioNotasRetornoDevolucaoList {
            get {
                if (_StkRomaneioNotasRetornoDevolucaoList == null) {
                    _StkRomaneioNotasRetornoDevolucaoList = new List<StkRomaneioNotasRetornoDevolucao>();
                }
                return _StkRomaneioNotasRetornoDevolucaoList;
            }
            set {
                if (ReferenceEquals(_StkRomaneioNotasRetornoDevolucaoList, value)) {
                    return;
                }
                _StkRomaneioNotasRetornoDevolucaoList = value;
                RaisePropertyChanged("StkRomaneioNotasRetornoDevolucaoList");
            }
        }

        #endregion
    }
}
