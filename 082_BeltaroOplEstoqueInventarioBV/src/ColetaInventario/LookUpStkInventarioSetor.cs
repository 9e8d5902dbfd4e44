/*
 * Holds one inventory sector lookup row: the sector number and description, the sector inventory
 * id, the adjustment romaneio number and id, the sector status code, the recount method code and
 * the number of counts. Each property assigns its backing field only when the new value differs,
 * and none validates or notifies. The nullable members are serialized as XML elements and the rest
 * as attributes, matching XmlSerializer's rule that Nullable<T> cannot be written as an attribute.
 * The recount method also has a readable label, derived on every read from the
 * LX_METODO_RECONTAGEM value table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    
    ///<summary>
    ///Objeto de LookUp da entidade Look Up STK_INVENTARIO_SETOR (STK_INVENTARIO_SETOR).
    ///</summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up STK_INVENTARIO_SETOR];DisplayName[Setor];Height[0];Width[0];EdmEntityName[STK_INVENTARIO_SETOR]")]
    public class LookUpStkInventarioSetor
    {
        #region Atributos
        
        /// <summary>
        /// Three fields are nullable, so the sector number, the sector inventory id and the count
        /// total can be absent, while the romaneio fields and both status codes default to zero.
        /// </summary>
        private Nullable<short> _NumeroSetor;
        private string _DescSetor;
        private Nullable<int> _IdInventarioSetor;
        private int _NumeroRomaneioSetor;
        private long _IdStkRomaneioSetor;
        private short _LxStatusInventarioSetor;
        private short _LxMetodoRecontagem;
        private Nullable<short> _NumeroContagens;
        #endregion
        

        #region Propriedades
        
        /// <summary>
        /// Written as an element because XmlSerializer rejects XmlAttribute on a
        /// Nullable&lt;short&gt;.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [EditableAttribute(true)]
        [Display(Name = "Número  do Setor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_SETOR]")]
        public Nullable<short> NumeroSetor
        {
            get
            { return _NumeroSetor; }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and skips the
                // write, while null against 5 counts as different and stores the new value.
                if (_NumeroSetor != value)
                    _NumeroSetor = value;
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Setor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_SETOR.DESC_SETOR]")]
        public string DescSetor
        {
            get
            { return _DescSetor; }
            set
            {
                if (_DescSetor != value)
                    _DescSetor = value;
            }
        }
        
        /// <summary>
        /// IdInventarioSetor and IdStkRomaneioSetor are the two [Key] members, so a key built from
        /// these attributes pairs a nullable int with a long.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [EditableAttribute(true)]
        [Display(Name = "Id Inventario Setor", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR]")]
        public Nullable<int> IdInventarioSetor
        {
            get
            { return _IdInventarioSetor; }
            set
            {
                if (_IdInventarioSetor != value)
                    _IdInventarioSetor = value;
            }
        }
        
        /// <summary>
        /// NumeroRomaneioSetor and IdStkRomaneioSetor come from the adjustment romaneio linked to
        /// the sector: the number through STK_ROMANEIO_AJUSTE.STK_ROMANEIO, the id straight from
        /// STK_ROMANEIO_AJUSTE.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Numero Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneioSetor
        {
            get
            { return _NumeroRomaneioSetor; }
            set
            {
                if (_NumeroRomaneioSetor != value)
                    _NumeroRomaneioSetor = value;
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO]")]
        public long IdStkRomaneioSetor
        {
            get
            { return _IdStkRomaneioSetor; }
            set
            {
                if (_IdStkRomaneioSetor != value)
                    _IdStkRomaneioSetor = value;
            }
        }
        
        /// <summary>
        /// The sector status is exposed only as its raw short code in a TextBox and hidden from
        /// generated fields; unlike the recount method it has no label helper in this class.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Status do Inventário Setor", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR]")]
        public short LxStatusInventarioSetor
        {
            get
            { return _LxStatusInventarioSetor; }
            set
            {
                if (_LxStatusInventarioSetor != value)
                    _LxStatusInventarioSetor = value;
            }
        }
        
        /// <summary>
        /// Shown in generated fields as a ComboBox of raw codes; the matching label is served by
        /// LxMetodoRecontagemName.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Método Recontagem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM]")]
        public short LxMetodoRecontagem
        {
            get
            { return _LxMetodoRecontagem; }
            set
            {
                if (_LxMetodoRecontagem != value)
                    _LxMetodoRecontagem = value;
            }
        }
        
        /// <summary>
        /// Read from STK_ROMANEIO_AJUSTE like the recount method, not from a column of
        /// STK_INVENTARIO_SETOR itself.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [EditableAttribute(true)]
        [Display(Name = "Número de Contagens", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS]")]
        public Nullable<short> NumeroContagens
        {
            get
            { return _NumeroContagens; }
            set
            {
                if (_NumeroContagens != value)
                    _NumeroContagens = value;
            }
        }
        #endregion


        #region Métodos Auxiliares

        /// <summary>
        /// Labels for the recount method come from the LX_METODO_RECONTAGEM list. Keys are the
        /// short codes written as decimal text.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxMetodoRecontagemValues()
        {
            return LX_METODO_RECONTAGEM.GetValues();
        }

        /// <summary>
        /// Holds the label from the last read or assignment; each read of LxMetodoRecontagemName
        /// overwrites it with the recomputed label.
        /// </summary>
        private string _lxMetodoRecontagemName;

        /// <summary>
        /// Obtém o nome do registro da entidade Look Up STK_INVENTARIO_SETOR (STK_INVENTARIO_SETOR).
        /// </summary>
        [DataMember(IsRequired = false, Name="LxMetodoRecontagemName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Método Recontagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxMetodoRecontagemName
        {
            get 
            {
                // When IsNull reports the code as null the label is cleared to empty; otherwise it
                // is looked up below.
                if (LxMetodoRecontagem.IsNull()){
                    _lxMetodoRecontagemName = string.Empty;
                }
            else {
                    // The short code becomes decimal text for the lookup, so 2 gives key "2" and
                    // -1 gives "-1"; a code missing from the table yields an empty label instead
                    // of an exception from the indexer.
                    var key = LxMetodoRecontagem.ToString();
                    var values = GetLxMetodoRecontagemValues();
                    var name = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The comparison only avoids rewriting an equal string; after this block the
                    // field always equals name.
                    if (name != _lxMetodoRecontagemName)
                        _lxMetodoRecontagemName = name;
                }

                return _lxMetodoRecontagemName;
            }
            set
            {
                // Assigning a label neither changes LxMetodoRecontagem nor lasts, because the
                // getter recomputes it from the code on the next read.
                _lxMetodoRecontagemName = value;
            }
        }
        #endregion
    }
}
