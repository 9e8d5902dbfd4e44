/*
 * Adds the two child collections of the romaneio, collection items and inventory sectors, each
 * tied to it through IdStkRomaneio on both sides. The getters create an empty list when the field
 * is null, so reads always yield an enumerable. Assigning a different reference, null included,
 * stores it and raises a property-changed notice, and the next read replaces a null with a new
 * empty list.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using BM = Beltaro.Operacional.BM;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe parcial de visão de negócio que contém apenas as propriedades de navegação (composição e multiplicadas por N).
    /// </summary>
    public partial class StkRomaneio
    {
        
        #region Atributos (privados)

        /// <summary>
        /// Stay null until first read or assignment. FillDetails, ResetDetails and
        /// AdjustHierarchyForSaving in the main part all go through the properties, never these
        /// fields.
        /// </summary>
        private IEnumerable<StkColetaItem> _StkColetaItemList;
        private IEnumerable<StkInventarioSetor> _StkInventarioSetorList;
        #endregion
    
        #region Propriedades de navegação

        /// <summary>
        /// Tabela de acumulação dos itens do inventário em coletores
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_StkRomaneio_StkColetaItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=false)]
        [DataMember(Name="StkColetaItemList", EmitDefaultValue=true)]
        public IEnumerable<StkColetaItem> StkColetaItemList {
            // Lazy creation means a romaneio whose details were never loaded reports zero items
            // instead of null. The Count() checks elsewhere rely on this.
            get {
                if (this._StkColetaItemList == null)
                    this._StkColetaItemList = new List<StkColetaItem>();
                return this._StkColetaItemList;
            }
            set {
                // Reference comparison only. Assigning the same list object does nothing, while
                // any other instance raises the notice, even one with the same items.
                if ((this._StkColetaItemList != value)) {
                    this._StkColetaItemList = value;
                    this.RaisePropertyChanged(@"StkColetaItemList");
                }
            }
        }
        
        /// <summary>
        /// Derivados do StkRomaneio por entragas parciais ou itens de estoque
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_StkRomaneio_StkInventarioSetor", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=false)]
        [DataMember(Name="StkInventarioSetorList", EmitDefaultValue=true)]
        public IEnumerable<StkInventarioSetor> StkInventarioSetorList {
            // As with StkColetaItemList, a null field turns into a fresh empty List on the next
            // read. This is the state ResetDetails leaves behind after it assigns null.
            get {
                if (this._StkInventarioSetorList == null)
                    this._StkInventarioSetorList = new List<StkInventarioSetor>();
                return this._StkInventarioSetorList;
            }
            set {
                if ((this._StkInventarioSetorList != value)) {
                    this._StkInventarioSetorList = value;
                    this.RaisePropertyChanged(@"StkInventarioSetorList");
                }
            }
        }
        #endregion
    }
}
