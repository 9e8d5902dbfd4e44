/*
 * Defines the serializable shape of a lookup row displayed as "Gerente da Loja" and tied to the
 * LJV_VENDEDOR entity. Its eight private fields are each exposed through a property whose
 * attributes drive DataContract and XML serialization, length validation, display labels and
 * order, and FunctionalPoint metadata naming a LJV_VENDEDOR key. The properties only store values;
 * no other logic runs.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


#region Model
namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    /// <summary>
    /// Serializable allows runtime serialization of the private fields, while DataContract with
    /// IsReference false serializes only DataMember properties and writes repeated references as
    /// separate copies instead of by id.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Gerente da Loja];Height[0];Width[0];EdmEntityName[LJV_VENDEDOR]")]          
    public class LookUpLjvVendedorGerente
    {
        #region Membros

        /// <summary>
        /// These backing fields hold the values directly, and in this class only their matching
        /// properties read or write them.
        /// </summary>
        private int _IdVendedor;
        private string _CodVendedor;
        private string _NomeVendedor;
        private string _VendedorApelido;
        private string _DescCargo;
        private bool _IndicaGerente;
        private bool _Inativo;
        private string _CodLoja;
 
		#endregion

		#region Propriedades

        /// <summary>
        /// Marked Key, so IdVendedor identifies the row. AutoGenerateField false keeps it out of
        /// generated forms and grids, as it does for IndicaGerente, Inativo and CodLoja.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true), Display(Name = "Id Vendedor", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdVendedor 
        {
           get {  return _IdVendedor; }
           set {    
                // The inequality test only skips assigning an equal value; no change notification
                // is raised, so every setter here acts as a plain assignment.
                if (_IdVendedor != value)
                {
                    _IdVendedor = value;
                }
             }
        }
        
        /// <summary>
        /// StringLength(20) fails validation for a code longer than 20 characters, while null
        /// passes it.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Código do Gerente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null),StringLength(20)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodVendedor 
        {
           get {  return _CodVendedor; }
           set {    
                // String != compares by value, so an equal but distinct string instance is not
                // reassigned.
                if (_CodVendedor != value)
                {
                    _CodVendedor = value;
                }
             }
        }
        
        /// <summary>
        /// Display Order values 0 to 7 set the position of each field, and this name, shown as
        /// "Gerente", is capped at 120 characters.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Gerente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null),StringLength(120)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor 
        {
           get {  return _NomeVendedor; }
           set {    
                if (_NomeVendedor != value)
                {
                    _NomeVendedor = value;
                }
             }
        }
        
        /// <summary>
        /// StringLength(40) limits the nickname, while the other text fields allow 20 or 120
        /// characters.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Apelido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null),StringLength(40)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.VENDEDOR_APELIDO]")]
        public string VendedorApelido 
        {
           get {  return _VendedorApelido; }
           set {    
                if (_VendedorApelido != value)
                {
                    _VendedorApelido = value;
                }
             }
        }
        
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Cargo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null),StringLength(20)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.DESC_CARGO]")]
        public string DescCargo 
        {
           get {  return _DescCargo; }
           set {    
                if (_DescCargo != value)
                {
                    _DescCargo = value;
                }
             }
        }
        
        /// <summary>
        /// Bool properties declare ObjectClass[CheckBox] in their FunctionalPoint metadata, while
        /// the string and int properties declare TextBox.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Indica Gerente", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_VENDEDOR.INDICA_GERENTE]")]
        public bool IndicaGerente 
        {
           get {  return _IndicaGerente; }
           set {    
                if (_IndicaGerente != value)
                {
                    _IndicaGerente = value;
                }
             }
        }
        
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_VENDEDOR.INATIVO]")]
        public bool Inativo 
        {
           get {  return _Inativo; }
           set {    
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
             }
        }
        
        /// <summary>
        /// Its FilterDataKey path runs through LJV_LOJA instead of naming a column of LJV_VENDEDOR
        /// itself.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Display(Name = "Cod Loja", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null),StringLength(20)]
	    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.LJV_LOJA.COD_LOJA]")]
        public string CodLoja 
        {
           get {  return _CodLoja; }
           set {    
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
             }
        }
        #endregion

    }
}
#endregion
