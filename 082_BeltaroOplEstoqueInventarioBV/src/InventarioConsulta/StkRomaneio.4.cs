/*
 * Turns the three numeric domain codes of the romaneio into display text. Each Get…Values method
 * returns the dictionary of its domain, and each …Name getter looks the current code up as a
 * string key. The getters recompute the text on every read and store it in their private field. A
 * null code gives an empty string, and so does a code that is not in the dictionary. The setters
 * write the field, but the next read overwrites it with the looked-up value.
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
    using Domains = Beltaro.Opl.Estoque.Inventario.BV.Domains;
    
    
    /// <summary>
    /// Classe parcial de visão de negócio que contém apenas os campos DomainNames.
    /// </summary>
    public partial class StkRomaneio
    {
        
        #region Atributos

        /// <summary>
        /// Hold the last text computed by the matching getter, or the value last assigned. Every
        /// read replaces it, so it never keeps a stale name between reads.
        /// </summary>
        private string _lxMetodoRecontagemName;
        private string _lxStatusInventarioName;
        private string _lxTipoAjusteName;
        #endregion
    
        #region Dominios

        /// <summary>
        /// Recupera a lista de valores do dominio LxMetodoRecontagemValues
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxMetodoRecontagemValues()
        {
            // Fetches the dictionary from the LX_METODO_RECONTAGEM domain on each call.
            // LxMetodoRecontagemName calls this on every read and keeps no copy.
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_METODO_RECONTAGEM.GetValues();
        }
        
        /// <summary>
        /// Descrição do campo LxMetodoRecontagem
        /// </summary>
        [DataMember(IsRequired=false, Name="LxMetodoRecontagemName", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [DisplayAttribute(Name="Método de Recontagem", Description = "", Order = 0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxMetodoRecontagemName {
            // Recomputes on each read. With LxMetodoRecontagem = 2 the key is "2"; if the
            // dictionary contains "2" its text is returned, and otherwise string.Empty.
            get {
                // A null code skips the dictionary altogether. The name becomes empty rather than
                // staying at any earlier text.
                if (this.LxMetodoRecontagem.IsNull())
                {
                    this._lxMetodoRecontagemName = string.Empty;
                }
                else
                {
                    // Nullable<short>.ToString gives the plain digits of the code, which must
                    // match the dictionary keys exactly. The key lookup is a Dictionary match on
                    // that string.
                    var stringValue = this.LxMetodoRecontagem.ToString();
                    var dictionary = this.GetLxMetodoRecontagemValues();
                    // ContainsKey guards the indexer, so a missing code yields string.Empty
                    // instead of a KeyNotFoundException.
                    var valor = dictionary.ContainsKey(stringValue) ? dictionary[stringValue] : string.Empty;
                    // The write happens only when the text differs. Either way the field ends
                    // equal to the looked-up value before it is returned.
                    if (valor != this._lxMetodoRecontagemName)
                        this._lxMetodoRecontagemName = valor;
                }
                return this._lxMetodoRecontagemName;
            }
            set {
                // The assigned text lasts only until the next read, because both branches of the
                // getter overwrite the field.
                this._lxMetodoRecontagemName = value;
            }
        }
        
        /// <summary>
        /// Recupera a lista de valores do dominio LxStatusInventarioValues
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusInventarioValues()
        {
            // Source dictionary for LxStatusInventarioName, read again on every call from the
            // LX_STATUS_INVENTARIO domain.
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_STATUS_INVENTARIO.GetValues();
        }
        
        /// <summary>
        /// Descrição do campo LxStatusInventario
        /// </summary>
        [DataMember(IsRequired=false, Name="LxStatusInventarioName", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [DisplayAttribute(Name="Status do Inventário", Description = "", Order = 0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusInventarioName {
            // Same lookup as LxMetodoRecontagemName, keyed by LxStatusInventario. It returns empty
            // for a null code or an unknown one.
            get {
                if (this.LxStatusInventario.IsNull())
                {
                    this._lxStatusInventarioName = string.Empty;
                }
                else
                {
                    var stringValue = this.LxStatusInventario.ToString();
                    var dictionary = this.GetLxStatusInventarioValues();
                    var valor = dictionary.ContainsKey(stringValue) ? dictionary[stringValue] : string.Empty;
                    if (valor != this._lxStatusInventarioName)
                        this._lxStatusInventarioName = valor;
                }
                return this._lxStatusInventarioName;
            }
            set {
                this._lxStatusInventarioName = value;
            }
        }
        
        /// <summary>
        /// Recupera a lista de valores do dominio LxTipoAjusteValues
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoAjusteValues()
        {
            // Source dictionary for LxTipoAjusteName, taken from the LX_TIPO_AJUSTE domain on each
            // call.
            return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_TIPO_AJUSTE.GetValues();
        }
        
        /// <summary>
        /// Descrição do campo LxTipoAjuste
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTipoAjusteName", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [DisplayAttribute(Name="Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoAjusteName {
            // LxTipoAjuste is an int?, so its ToString can produce keys beyond the short range of
            // the other two codes. The lookup and the empty-string fallbacks work the same way.
            get {
                if (this.LxTipoAjuste.IsNull())
                {
                    this._lxTipoAjusteName = string.Empty;
                }
                else
                {
                    var stringValue = this.LxTipoAjuste.ToString();
                    var dictionary = this.GetLxTipoAjusteValues();
                    var valor = dictionary.ContainsKey(stringValue) ? dictionary[stringValue] : string.Empty;
                    if (valor != this._lxTipoAjusteName)
                        this._lxTipoAjusteName = valor;
                }
                return this._lxTipoAjusteName;
            }
            set {
                // As with the other names, a value set here is replaced by the looked-up text on
                // the next read.
                this._lxTipoAjusteName = value;
            }
        }
        #endregion
    }
}
