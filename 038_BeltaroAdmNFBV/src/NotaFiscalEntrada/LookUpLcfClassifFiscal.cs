/*
 * Holds one LCF_CLASSIF_FISCAL row as a plain data object: a code, a description and a nullable
 * short id. Each value sits in a private field behind a property. The attributes on each property
 * drive WCF data-contract serialization, XmlSerializer output, DataAnnotations validation and
 * display, and FunctionalPoint metadata. IsReference=false means a shared instance is written out
 * as separate copies.
 */
using System;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up LCF_CLASSIF_FISCAL", DisplayName = "Look Up CLASSIFICAÇÃO ISCAL", Height = 0, Width = 0, EdmEntityName = "LCF_CLASSIF_FISCAL")]
    public class LookUpLcfClassifFiscal
    {
        private string _CodClassifFiscal;
        private string _DescClassifFiscal;
        private Nullable<short> _IdClassifFiscal;

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Código NCM", Description = "", Order = 0, AutoGenerateField = true,GroupName = ""), StringLength(20)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal 
        { 
            get { return _CodClassifFiscal; } 
                // The setter writes only when the value differs. String != compares contents and
                // nothing else runs, so this behaves like a plain assignment.
                set { if (_CodClassifFiscal != value) { _CodClassifFiscal = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Descrição do NCM", Description = "", Order = 1, AutoGenerateField = true,GroupName = ""), StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal 
        { 
            get { return _DescClassifFiscal; } 
                set { if (_DescClassifFiscal != value) { _DescClassifFiscal = value; } }
        }

        /// <summary>
        /// This uses XmlElement, not XmlAttribute, because XmlSerializer cannot write a
        /// Nullable&lt;short&gt; as an attribute. Null stays distinct from 0, and the lifted !=
        /// treats null against null as equal, so nothing is written in that case.
        /// </summary>
        [DataMember, Key, XmlElement, Editable(true), Display(Name = "Id Classif Fiscal", Description = "", Order = 2, AutoGenerateField = false,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
        public Nullable<short> IdClassifFiscal 
        { 
            get { return _IdClassifFiscal; } 
                set { if (_IdClassifFiscal != value) { _IdClassifFiscal = value; } }
        }
    }
}
