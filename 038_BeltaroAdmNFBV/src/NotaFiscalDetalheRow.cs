namespace Beltaro.Adm.NF.BV
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The base of the read-only detail views that have no table: a row keyed by its own unique key and tied to its
    /// parent row's key.
    /// </summary>
    [DataContract]
    [Serializable]
    public abstract class NotaFiscalDetalheRow : NotaFiscalViewRow
    {
        /// <summary>The unique key of the row this one belongs to.</summary>
        [DataMember(EmitDefaultValue = true, Name = "EntityParentUniqueKey")]
        [XmlAttribute]
        [Editable(true)]
        public Guid EntityParentUniqueKey { get; set; }

        private Guid _entityUniqueKey;

        /// <summary>This row's own key, drawn on first read.</summary>
        [DataMember(EmitDefaultValue = true, Name = "EntityUniqueKey")]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        public Guid EntityUniqueKey
        {
            get
            {
                if (this._entityUniqueKey.IsNullOrEmpty())
                    this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set { this.SetMember(ref this._entityUniqueKey, value, "EntityUniqueKey"); }
        }

        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        public virtual void ResetDetails()
        {
        }
    }
}
