/*
 * Holds one row of the STK_ROMANEIO_AJUSTE lookup as a serializable data object. Eleven backing
 * fields are each exposed through a property whose setter assigns only when the value differs, and
 * whose attributes drive data-contract and XML serialization, display order and the
 * FunctionalPoint metadata strings. IdStkRomaneio and IdLoja both carry [Key], so together they
 * form the entity's identity. Two name properties, LxMetodoRecontagemName and LxTipoAjusteName,
 * turn the numeric codes LxMetodoRecontagem and LxTipoAjuste into text. They do this by looking
 * the code up in a dictionary from the matching domain type and caching the result in a private
 * field.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
    /// <summary>
    /// Classe que representa a entidade LookUpStkRomaneioAjuste1
    /// </summary>    
    [Serializable()]
    [DataContract(IsReference = false)]    
    [FunctionalPoint("ClassDescription[];DisplayName[Inventário];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_AJUSTE]")]
    public class LookUpStkRomaneioAjuste1
    {        
        #region Cache de propriedades da GetName
        
        /// <summary>
        /// Last text resolved for LxMetodoRecontagem and LxTipoAjuste. The Name getters below
        /// overwrite these on every read, so they mirror the current code rather than keep a value
        /// assigned from outside.
        /// </summary>
        private string _lxMetodoRecontagemName;
        private string _lxTipoAjusteName;

        #endregion
        #region Campos Membros

        /// <summary>
        /// Backing stores for the mapped columns. The short? and int? fields can hold null, meaning
        /// no count or no store; the others start at 0, false or null until a setter runs.
        /// </summary>
        private int _NumeroRomaneio;
        private string _DescInventario;
        private long _IdStkRomaneio;
        private bool _IndicaAjustado;
        private short _LxMetodoRecontagem;
        private short _LxStatusInventario;
        private int _LxTipoAjuste;
        private string _NomeResponsavel;
        private short? _NumeroContagens;
        private string _ObsInventario;
        private int? _IdLoja;
        #endregion

        #region Propriedades
        
        /// <summary>
        /// Propriedade relacionada ao campo NumeroRomaneio(STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Número de Inventário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio
        {
            get
            {                                            
                return _NumeroRomaneio;
            }
            set
            {                
                // Assigns only when the value changes. Nothing else runs on a change, so the check
                // does nothing beyond skipping a same-value write.
                if (this._NumeroRomaneio != value)
                {                          
                    this._NumeroRomaneio = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo DescInventario(STK_ROMANEIO_AJUSTE.DESC_INVENTARIO)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.DESC_INVENTARIO]")]
        public string DescInventario
        {
            get
            {                                            
                return _DescInventario;
            }
            set
            {                
                // The string != operator compares by value (ordinal), so setting an equal but
                // distinct string instance leaves the field untouched.
                if (this._DescInventario != value)
                {                          
                    this._DescInventario = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo IdStkRomaneio(STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO)
        /// </summary>        
        [DataMember()]
        [Key()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio
        {
            get
            {                                            
                return _IdStkRomaneio;
            }
            set
            {                
                // One half of the [Key] pair with IdLoja; changing it changes which row the object
                // is taken to represent.
                if (this._IdStkRomaneio != value)
                {                          
                    this._IdStkRomaneio = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo IndicaAjustado(STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Indica Ajustado", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO]")]
        public bool IndicaAjustado
        {
            get
            {                                            
                return _IndicaAjustado;
            }
            set
            {                
                if (this._IndicaAjustado != value)
                {                          
                    this._IndicaAjustado = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo LxMetodoRecontagem(STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Lx Metodo Recontagem", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM]")]
        public short LxMetodoRecontagem
        {
            get
            {                                            
                return _LxMetodoRecontagem;
            }
            set
            {                
                // The raw code read by LxMetodoRecontagemName. Changing it changes the text
                // returned on that property's next read, and there is no cached value to clear
                // first.
                if (this._LxMetodoRecontagem != value)
                {                          
                    this._LxMetodoRecontagem = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo LxStatusInventario(STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Lx Status Inventario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO]")]
        public short LxStatusInventario
        {
            get
            {                                            
                return _LxStatusInventario;
            }
            set
            {                
                // Unlike the two other Lx codes, this one has no companion Name property in this
                // class, so it is exposed only as the raw number.
                if (this._LxStatusInventario != value)
                {                          
                    this._LxStatusInventario = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo LxTipoAjuste(STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Lx Tipo Ajuste", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE]")]
        public int LxTipoAjuste
        {
            get
            {                                            
                return _LxTipoAjuste;
            }
            set
            {                
                // Stored as int while LxMetodoRecontagem is short. Either way the Name getter
                // turns it into a dictionary key with ToString, so 3 becomes "3".
                if (this._LxTipoAjuste != value)
                {                          
                    this._LxTipoAjuste = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo NomeResponsavel(STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Nome Responsavel", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL]")]
        public string NomeResponsavel
        {
            get
            {                                            
                return _NomeResponsavel;
            }
            set
            {                
                // The [StringLength(60)] limit is checked by data-annotation validation, not by
                // this setter, which accepts any length or null.
                if (this._NomeResponsavel != value)
                {                          
                    this._NomeResponsavel = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo NumeroContagens(STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS)
        /// </summary>        
        [DataMember()]
        [XmlElement()]        
        [EditableAttribute(true)]
        [Display(Name = "Numero Contagens", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS]")]
        public short? NumeroContagens
        {
            get
            {                                            
                return _NumeroContagens;
            }
            set
            {                
                // Lifted comparison on short?: null against null counts as equal and null against
                // a number as different, so clearing a set count does assign. The property is
                // marked XmlElement because XmlSerializer cannot write a nullable value type as an
                // attribute.
                if (this._NumeroContagens != value)
                {                          
                    this._NumeroContagens = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo ObsInventario(STK_ROMANEIO_AJUSTE.OBS_INVENTARIO)
        /// </summary>        
        [DataMember()]
        [XmlAttribute()]        
        [EditableAttribute(true)]
        [Display(Name = "Obs Inventario", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.OBS_INVENTARIO]")]
        public string ObsInventario
        {
            get
            {                                            
                return _ObsInventario;
            }
            set
            {                
                if (this._ObsInventario != value)
                {                          
                    this._ObsInventario = value;                    
                }
                
            }
        }

        /// <summary>
        /// Propriedade relacionada ao campo IdLoja(STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA)
        /// </summary>        
        [DataMember()]
        [Key()]
        [XmlElement()]        
        [EditableAttribute(true)]
        [Display(Name = "Id Loja", Description = "", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA]")]
        public int? IdLoja
        {
            get
            {                                            
                return _IdLoja;
            }
            set
            {                
                // Second [Key] member, nullable. The same lifted comparison applies, so null and 0
                // are different values here and switching between them assigns.
                if (this._IdLoja != value)
                {                          
                    this._IdLoja = value;                    
                }
                
            }
        }
        
        /// <summary>
        /// Returns the code-to-text map for the recontagem methods, keyed by the code's decimal
        /// string. The Name getter fetches it again on every read, so no map is held between reads.
        /// </summary>
        public Dictionary<string, string> GetLxMetodoRecontagemValues()
        {
            return LX_METODO_RECONTAGEM.GetValues();
        }
		
		/// <summary>
		/// Valor de LxMetodoRecontagem pela propriedade LxMetodoRecontagem(STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxMetodoRecontagemName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
		[Display(Name = "Lx Metodo Recontagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxMetodoRecontagemName
        { 
            get
            { 
				// For a code that IsNull reports as missing, the text is empty and the dictionary
				// is not consulted.
				if (LxMetodoRecontagem.IsNull())
				{
					this._lxMetodoRecontagemName = string.Empty;
				}
				else 
				{ 
					// The key is the code's decimal text: LxMetodoRecontagem = 2 looks up "2".
					var tempKey = LxMetodoRecontagem.ToString();
					var tempDict = GetLxMetodoRecontagemValues();
					// A code absent from the map yields an empty string instead of throwing
					// KeyNotFoundException; for example, 99 with no "99" entry gives "".
					var tempValue = tempDict.ContainsKey(tempKey) ? tempDict[tempKey] : string.Empty;
                    // The field is assigned when it is null or different and is already equal
                    // otherwise. Either way this branch ends with the field holding tempValue, so
                    // the freshly looked-up text is what gets returned.
                    if ((_lxMetodoRecontagemName == null) || (tempValue != _lxMetodoRecontagemName))
						this._lxMetodoRecontagemName = tempValue;
				}
                return this._lxMetodoRecontagemName;
            } 
            // Writes only the cache field. Both getter branches overwrite it, so a value written
            // here is replaced on the next read.
            set
            {
                this._lxMetodoRecontagemName = value;
            }
        }
        
        /// <summary>
        /// Code-to-text map for the adjustment types, with the same decimal-string keys and the
        /// same per-read fetch as the recontagem map.
        /// </summary>
        public Dictionary<string, string> GetLxTipoAjusteValues()
        {
            return LX_TIPO_AJUSTE.GetValues();
        }
		
		/// <summary>
		/// Valor de LxTipoAjuste pela propriedade LxTipoAjuste(STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE)
		/// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
		[Display(Name = "Lx Tipo Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoAjusteName
        { 
            get
            { 
				// As with the recontagem name, a code that IsNull reports as missing gives empty
				// text without touching the map.
				if (LxTipoAjuste.IsNull())
				{
					this._lxTipoAjusteName = string.Empty;
				}
				else 
				{ 
					// An int code such as 1 becomes the key "1"; a missing entry falls back to ""
					// on the next line.
					var tempKey = LxTipoAjuste.ToString();
					var tempDict = GetLxTipoAjusteValues();
					var tempValue = tempDict.ContainsKey(tempKey) ? tempDict[tempKey] : string.Empty;
                    // Same compare-then-assign as the recontagem name: the field ends up holding
                    // the looked-up text, which is then returned.
                    if ((_lxTipoAjusteName == null) || (tempValue != _lxTipoAjusteName))
						this._lxTipoAjusteName = tempValue;
				}
                return this._lxTipoAjusteName;
            } 
            // Only sets the cache field, which the getter replaces on the next read.
            set
            {
                this._lxTipoAjusteName = value;
            }
        }

        #endregion
    }
}
