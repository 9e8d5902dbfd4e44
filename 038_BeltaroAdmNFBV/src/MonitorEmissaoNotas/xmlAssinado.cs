using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Spatial;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    /// <summary>
    /// Key is the whole XML text; the view is read-only (IsUpdatable = false).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "xmlAssinado")]    
	[BeltaroPublicationView(PrimaryKeys = "xmlAssinado.EntityUniqueKey", IsUpdatable = false, EdmName="")]
	      
    [Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado")]
	public class xmlAssinado 
	{
        string _xml;

        /// <summary>
        ///xml
        /// </summary>
        [DataMember(Name = "xml", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true), DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Key, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string xml 
        {
            get {
                // A null backing field is replaced by an empty string, so the getter never returns
                // null even before the setter runs; this matters because the property is the
                // entity key.
                if (_xml.IsNullOrEmpty( )) _xml = string.Empty;
                return _xml;
            }
            // The setter stores null as given; the getter normalizes it on next read.
            set { _xml = value; }
        }

		#region Agregar detalhes e lookup utilizados na view.

		/// <summary>
        /// Recupera/Cria uma lista contendo as entidades que compôem a classe
        /// xmlAssinado com estrutura flat.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The entity has no details or lookups, so the flat list always holds only this
            // instance.
            var entities = new List<object>() { this };

            return entities;
        }

        /// <summary>
        /// Processa a remoção dos detalhes e lookups da entidade xmlAssinado
        /// que estão fora da estrutura da view.
        /// </summary>
        public virtual void  ResetDetails()
        {
            
        }


		#endregion
	}

}
