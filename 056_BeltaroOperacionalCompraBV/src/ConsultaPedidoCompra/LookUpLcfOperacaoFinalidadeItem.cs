/*
 * Holds one row of the operation-purpose lookup used by the purchase order search: six stored
 * values plus LxTipoOperacaoName, a display text that is derived, not stored. Each stored property
 * is a plain get/set over its own backing field, with no validation or notification. Data enters
 * only through the setters, whether code or a serializer calls them. On every read,
 * LxTipoOperacaoName takes the current LxTipoOperacao and looks up its name through
 * GetLxTipoOperacaoValues. The attributes carry display labels, column order, length limits and
 * the screen metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Documento.BM;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    /// <summary>
    /// Serializable and DataContract make the row usable by both .NET serialization styles, and
    /// IsReference=false writes a row in full each time it is referenced. The Entities entry names
    /// IdOperacaoFinalidade, the one property marked Key.
    /// </summary>
    [Serializable]
	[DataContract(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidadeItem 
	{
        /// <summary>
        /// The backing fields start at their defaults until a setter or serializer fills them: null
        /// for the strings, 0 for the id and the type code, and false for the flag.
        /// </summary>
        string _DescFinalidade;
        string _DescOperacao;
        string _DescOperacaoFinalidade;
        int _IdOperacaoFinalidade;
        bool _InativoOperacaoFinalidade;
        byte _LxTipoOperacao;
        /// <summary>
        /// Cache for the derived name. The getter rewrites it on each read, so whatever the setter
        /// stored is replaced the next time the property is read.
        /// </summary>
        string _lxTipoOperacaoName;

    /// <summary>
    /// Campo DescFinalidade
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Finalidade", Description = "", Order = 0, AutoGenerateField = true)]
    [StringLength(40)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade
        {
            get
            {
                return _DescFinalidade;
            }
            set
            {
                // The equality check only skips writing an equal value, and no event or other side
                // effect follows either way. Every setter in the class uses this pattern.
                if(_DescFinalidade != value)
                {
                    _DescFinalidade = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescOperacao
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Operação", Description = "", Order = 1, AutoGenerateField = true)]
    [StringLength(20)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao
        {
            get
            {
                return _DescOperacao;
            }
            set
            {
                if(_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescOperacaoFinalidade
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Operação Finalidade", Description = "", Order = 2, AutoGenerateField = true)]
    [StringLength(60)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return _DescOperacaoFinalidade;
            }
            set
            {
                if(_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdOperacaoFinalidade
    /// </summary>
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Operacao Finalidade", Description = "", Order = 3, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                // This is the only Key here, and it is hidden from generated columns. As an int it
                // reads 0 until assigned, which looks the same as a real id of 0.
                if(_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }
		
    /// <summary>
    /// Campo InativoOperacaoFinalidade
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        public bool InativoOperacaoFinalidade
        {
            get
            {
                return _InativoOperacaoFinalidade;
            }
            set
            {
                // A plain bool, so an unset row reads false; there is no third "unknown" state as
                // there is in the store lookup's bool?.
                if(_InativoOperacaoFinalidade != value)
                {
                    _InativoOperacaoFinalidade = value;
                }
            }
        }
		
    /// <summary>
    /// Campo LxTipoOperacao
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Tipo de Operação", Description = "", Order = 5, AutoGenerateField = true)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                // There is no range check: any byte from 0 to 255 is stored, including codes
                // absent from the LX_TIPO_OPERACAO map, which LxTipoOperacaoName then shows as an
                // empty string.
                if(_LxTipoOperacao != value)
                {
                    _LxTipoOperacao = value;
                }
            }
        }
		
        /// <summary>
        /// Returns the code-to-name map, keyed by the code in string form. The name getter calls it
        /// on every read, and nothing in this class keeps the map between calls.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }
        
    /// <summary>
    /// Campo  não editável (LxTipoOperacaoName)
    /// </summary>
    [DataMember(IsRequired=false, Name="LxTipoOperacaoName", EmitDefaultValue=true)]
    [XmlAttribute]
    [Editable(false)]
    [Display(Name = "Tipo de Operação", Description = "", Order = 0, AutoGenerateField = true)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    public string LxTipoOperacaoName
    {
        get {
            // IsNull is an extension method, since byte has no such member. When it reports the
            // code as null, the name is cleared to empty.
            if (LxTipoOperacao.IsNull()) 
            {
                _lxTipoOperacaoName = string.Empty;
            }
            else
            {
	            // The byte becomes its decimal text, e.g. 3 becomes "3", because the map is keyed
	            // by strings.
	            var key = LxTipoOperacao.ToString();
	            var values = GetLxTipoOperacaoValues();
	            // A code missing from the map gives an empty string instead of a
	            // KeyNotFoundException; e.g. code 9 with no "9" entry shows as blank.
	            string aux = values.ContainsKey(key) ? values[key] : string.Empty;
	            
	            if (aux != _lxTipoOperacaoName)
	               _lxTipoOperacaoName = aux;
            }
            return _lxTipoOperacaoName;
        }
        set
        {   
            // Stores the given text, e.g. during deserialization, but the getter overwrites it on
            // the next read, so setting it cannot change what is displayed.
            _lxTipoOperacaoName = value;
        }
    }

	}

	#region BusinessConditionsClasses
	#endregion
}
