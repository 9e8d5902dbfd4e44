// Beltaro framework (Beltaro.Data), missing from the first commit: the business-view (BV) entity base, its
// model-mapping descriptions and the small contracts the domain services share.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.Serialization;

namespace Beltaro.Data
{
    /// <summary>Base of the BV entities: change notification, property validation and the model mapping maps.</summary>
    [DataContract]
    [Serializable]
    public abstract partial class Entity : INotifyPropertyChanged, INotifyPropertyChanging
    {
        [NonSerialized]
        private Dictionary<string, object> _originalValues;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>Values the changed properties had before their first change, by property name.</summary>
        public IDictionary<string, object> GetOriginalValues()
        {
            return _originalValues ?? (_originalValues = new Dictionary<string, object>());
        }

        /// <summary>Call before a data member changes: keeps its first value and raises PropertyChanging.</summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
            var original = GetOriginalValues();
            if (!original.ContainsKey(propertyName))
            {
                var prop = GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (prop != null && prop.CanRead && prop.GetIndexParameters().Length == 0) original[propertyName] = prop.GetValue(this, null);
            }
            var handler = PropertyChanging;
            if (handler != null) handler(this, new PropertyChangingEventArgs(propertyName));
        }

        /// <summary>Call after a data member changed: raises PropertyChanged.</summary>
        protected void RaiseDataMemberChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, e);
        }

        /// <summary>Checks value against the validation attributes of the property; throws ValidationException when invalid.</summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            var context = new ValidationContext(this, null, null) { MemberName = propertyName };
            Validator.ValidateProperty(value, context);
        }

        /// <summary>
        /// Maps of this BV entity to model entity sets; derived classes add theirs to this list. A view that does not
        /// override this gets the maps its attributes describe (CreateMetaDataMapsFromAttributes); for an override the
        /// base list is empty.
        /// </summary>
        public virtual List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            return CreateMetaDataMapsFromAttributes();
        }
    }

    /// <summary>How a BV entity maps to one model entity set.</summary>
    public class EdmEntityMetaData
    {
        public EdmEntityMetaData()
        {
            PropertiesMap = new List<EdmEntityPropertydMap>();
        }

        public bool CheckExistence { get; set; }
        public System.Type EdmEntityType { get; set; }
        public string QualifiedEntitySetName { get; set; }
        public List<EdmEntityPropertydMap> PropertiesMap { get; set; }
    }

    /// <summary>One BV property (Source) mapped to a model column (Target).</summary>
    public class EdmEntityPropertydMap
    {
        public string EdmKey { get; set; }
        public string Source { get; set; }
        public string Target { get; set; }
        public string TargetKeyName { get; set; }
        public bool NoUpdatable { get; set; }
        public bool IsKey { get; set; }
        public bool IsFK { get; set; }
        public string QualifiedEntitySetName { get; set; }
        public string RelationPropertyName { get; set; }
    }

    /// <summary>The temporary key a client gave a new entity and the key it got when saved.</summary>
    public class DataKeyMapping
    {
        public string EntityTypeName { get; set; }
        public string TempValue { get; set; }
        public string RealValue { get; set; }
    }

    /// <summary>What every domain service exposes about its model.</summary>
    public interface IDataServiceContext
    {
        string GetModelAssemblyName();
        System.Data.Entity.Database Database { get; }
    }

    /// <summary>One property of a model entity, as listed by EntityFilterHelper.GetBmEntityProperties.</summary>
    public class BmMetaDataProperty
    {
        public string Name { get; set; }
        public string DataPath { get; set; }
        public string EntityName { get; set; }
        public string DataType { get; set; }
        public bool IsKey { get; set; }
        public bool IsNullable { get; set; }
        public bool IsNavigation { get; set; }
        public bool IsCollection { get; set; }
        public int? MaxLength { get; set; }
    }

    public enum GridViewColumnType
    {
        TextBoxColumn
    }

    /// <summary>The grid column a property is shown in.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GridViewColumnGenerationAttribute : Attribute
    {
        public GridViewColumnType ColumnType { get; set; }
    }

    /// <summary>The data type name a property is shown with.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DataTypePropertyAttribute : Attribute
    {
        public DataTypePropertyAttribute(string dataType) { DataType = dataType; }
        public string DataType { get; private set; }
    }

    /// <summary>Tooltip text of a property.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string text) { Text = text; }
        public string Text { get; private set; }
    }
}
