/*
 * Holds one row of a lookup over GEO_UNIDADE_FEDERACAO: a nullable short identifier and a state
 * code string. Both are plain properties that WCF data contracts, XmlSerializer and binary
 * serialization can all carry, and nothing runs beyond storing the values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    [DataContract(IsReference = false), Serializable]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        #region Attributes
        
        private Nullable<System.Int16> _IdUfEmbarque;
        private string _SiglaUfEmbarque;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Marked Key and written as an XML element rather than an attribute, because XmlSerializer
        /// cannot write a Nullable&lt;short&gt; as an attribute. In the setter, null compared with
        /// null counts as equal, so assigning null twice stores nothing new.
        /// </summary>
        [DataMember, Key, XmlElement, Editable(true), Display( 
		      Name = "Id Uf Embarque", 
		      Description = "", 
		      Order = 0, 
		      AutoGenerateField = true, 
		      GroupName = "", 
		      ResourceType = null
	    ), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public Nullable<System.Int16> IdUfEmbarque
        {
            get
            {
                return this._IdUfEmbarque;
            }
            set
            {
                if ((this._IdUfEmbarque != value))
                {
					this._IdUfEmbarque = value;
                }
            }
        }

        /// <summary>
        /// StringLength(10) caps the state code only when annotations are validated; the setter
        /// itself accepts any length or null.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display( 
		      Name = "UF de Embarque", 
		      Description = "", 
		      Order = 1, 
		      AutoGenerateField = true, 
		      GroupName = "", 
		      ResourceType = null
	    ), StringLength(10), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUfEmbarque
        {
            get
            {
                return this._SiglaUfEmbarque;
            }
            set
            {
                if ((this._SiglaUfEmbarque != value))
                {
					this._SiglaUfEmbarque = value;
                }
            }
        }
        #endregion
    } 
}
