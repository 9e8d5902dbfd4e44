/*
 * Holds one LCF_FINALIDADE row, an id and a description, as a serializable data object. It uses
 * the same attribute scheme and guarded setters as the classification lookup and has no behaviour
 * beyond storing values.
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
    [FunctionalPoint(ClassDescription = "Look Up LCF_FINALIDADE", DisplayName = "Finalidade Item", Height = 0, Width = 0, EdmEntityName = "LCF_FINALIDADE")]
    public class LookUpLcfFinalidade
    {
        private Nullable<short> _IdFinalidadeItem;
        private string _DescFinalidadeItem;

        /// <summary>
        /// The id is nullable here, while LookUpPrdItemFiscal.IdFinalidade for the same
        /// ID_FINALIDADE column is a plain short. Copying this value into it takes an explicit
        /// cast, which throws InvalidOperationException on null. XmlElement is needed because
        /// XmlSerializer rejects nullable attributes.
        /// </summary>
        [DataMember, Key, XmlElement, Editable(true), Display(Name = "Código da Finalidade do Item", Description = "", Order = 0, AutoGenerateField = true,GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_FINALIDADE.ID_FINALIDADE")]
        public Nullable<short> IdFinalidadeItem 
        {
            get { return _IdFinalidadeItem; }
                set { if (_IdFinalidadeItem != value) { _IdFinalidadeItem = value; } }
        }

        [DataMember, XmlAttribute, Editable(true), Display(Name = "Descrição da Finalidade do Item", Description = "", Order = 1, AutoGenerateField = true,GroupName = ""), StringLength(40)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidadeItem 
        {
            get { return _DescFinalidadeItem; }
                set { if (_DescFinalidadeItem != value) { _DescFinalidadeItem = value; } }
        }
    
    }
}
