namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;    
    
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Conta Corrente];Height[0];Width[0];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinContaFinanceira
    {
        private System.Nullable<short> _LxContaTipo;

        private string _DescContaFinanceira;
        
        private string _ContaFinanceira;
        
        private string _lxContaTipoName;

        /// <summary>
        /// Descrição LxContaTipo
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Lx Conta Tipo", Description="", Order=0, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public System.Nullable<short> LxContaTipo
        {
            get
            {
                return _LxContaTipo;
            }
            set
            {
                if ((this._LxContaTipo != value))
                {
                    this._LxContaTipo = value;
                }
            }
        }

        /// <summary>
        /// Descrição DescContaFinanceira
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Conta Corrente", Description="", Order=1, AutoGenerateField=true)]
        [StringLength(90)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira
        {
            get
            {
                return _DescContaFinanceira;
            }
            set
            {
                if ((this._DescContaFinanceira != value))
                {
                    this._DescContaFinanceira = value;
                }
            }
        }
        
        /// <summary>
        /// Descrição ContaFinanceira
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código da Conta", Description="", Order=2, AutoGenerateField=true)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira
        {
            get
            {
                return _ContaFinanceira;
            }
            set
            {
                if ((this._ContaFinanceira != value))
                {
                    this._ContaFinanceira = value;
                }
            }
        }
    
        /// <summary>
        /// Este metodo retorna os valores para criar combo. (LxContaTipo)	
        /// </summary>
        public Dictionary<string, string> GetLxContaTipoValues()
        {
            return
                Beltaro.Adm.Fin.Consulta.BV.Domains.LX_CONTA_TIPO.GetValues();
        }
        										  	        
        
        /// <summary>
        /// Descrição para LxContaTipo
        /// </summary>
        [DataMember(IsRequired = false)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name="Lx Conta Tipo", Description="", Order=0, AutoGenerateField=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxContaTipoName
        {
            get
            {
                if ((this.LxContaTipo.IsNull()))
                {
                    _lxContaTipoName = string.Empty;
                }
                else
                {
                    string _value = this.LxContaTipo.ToString();
                    Dictionary<string, string> textValueDictionary = GetLxContaTipoValues();
                    string name = (textValueDictionary.ContainsKey(_value) ? textValueDictionary[_value] : string.Empty);
                    if ((name != this._lxContaTipoName))
                        this._lxContaTipoName = name;
                }
                return _lxContaTipoName;
            }
            set
            {
                _lxContaTipoName = value;
            }
        }
}
}
